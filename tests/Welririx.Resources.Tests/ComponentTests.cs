/*
 * Checks the column access that the generated components and collections share, running against
 * the DatabaseTest base. It covers values set and read by column name with type checks, unknown
 * columns named in the result, a Vendor surviving DataContractSerializer, and PropertyChanged
 * raised with column names. The theory takes its rows from Components, so it runs once for each
 * component type listed there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Inventory;
using Xunit;

namespace Welririx.Resources.Tests
{
	public class ComponentTests : DatabaseTest
	{
		/// <summary>
		/// Each row is a component, one of its columns and a value of that column's type; for a
		/// collection the value goes into its filter row.
		/// </summary>
		public static IEnumerable<object[]> Components()
		{
			yield return new object[] { new Vendor(), "CODE", "X" };
			yield return new object[] { new VendorAttachment(), "DEFATTCHMT", "Y" };
			yield return new object[] { new VendorContact(), "CNTCTKEY", 5 };
			yield return new object[] { new VendorManufacturer(), "MFGKEY", 5 };
			yield return new object[] { new VendorCollection(), "VENDKEY", 5 };
			yield return new object[] { new VendorAttachmentCollection(), "VENDKEY", 5 };
			yield return new object[] { new VendorContactCollection(), "CNTCTKEY", 5 };
			yield return new object[] { new VendorManufacturerCollection(), "VENDKEY", 5 };
		}

		[Theory]
		[MemberData(nameof(Components))]
		public void DataValuesAreSetByColumnNameAndAWrongTypeGives28011(IComponent component, string column, object value)
		{
			Assert.True(component.SetDataValue(column, value).IsSuccess);
			Assert.Equal(value, component.GetDataValue(column));
			// A DateTime fits none of these columns, so the set must fail with 28011, name the
			// column in its message and leave the earlier value in place.
			Result wrong = component.SetDataValue(column, DateTime.Now);
			Assert.Equal(28011, wrong[0].Code);
			Assert.Contains(column, wrong[0].Message);
			Assert.Equal(value, component.GetDataValue(column));
		}

		[Fact]
		public void AnUnknownColumnIsSaidInTheResult()
		{
			Result result = new Vendor().SetDataValue("NOSUCHCOLUMN", 1);
			Assert.False(result.IsSuccess);
			Assert.Contains("NOSUCHCOLUMN", result[0].Message);
			// Reading an unknown column must give null rather than throw.
			Assert.Null(new Vendor().GetDataValue("NOSUCHCOLUMN"));
		}

		[Fact]
		public void SerializedVendorKeepsItsColumns()
		{
			Vendor vendor = AddVendor();
			// The date is set on the object after AddVendor returns, so the copy must carry an
			// unsaved value; EXPDATE is never set, so its null flag must survive as well.
			vendor.EffectiveDate = new DateTime(2026, 1, 2);
			DataContractSerializer serializer = new DataContractSerializer(typeof(Vendor));
			MemoryStream stream = new MemoryStream();
			serializer.WriteObject(stream, vendor);
			stream.Position = 0;
			Vendor copy = (Vendor)serializer.ReadObject(stream);
			Assert.Equal(vendor.VendorKey, copy.VendorKey);
			Assert.Equal(vendor.Code, copy.GetDataValue("CODE"));
			Assert.Equal(new DateTime(2026, 1, 2), copy.GetDataValue("EFFDATE"));
			Assert.True(copy.IsNull("EXPDATE"));
		}

		[Fact]
		public void PropertyChangedNamesTheColumn()
		{
			Vendor vendor = new Vendor();
			List<string> names = new List<string>();
			// Events must carry the column name (CODE, EFFDATE), not the property name (Code,
			// EffectiveDate), and SetDataValue must raise them as the setters do; the list is in
			// the order of the changes.
			vendor.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
			vendor.Code = "P";
			vendor.SetDataValue("COMMENTS_SEARCH", "words");
			vendor.EffectiveDate = DateTime.Today;
			Assert.Equal(new[] { "CODE", "COMMENTS_SEARCH", "EFFDATE" }, names);
		}
	}
}

/*
 * Tests the Vendor record against a real database file: reading fields by column name, the add,
 * load, update and delete cycle, the result codes for a missing code, a duplicate code and an
 * unknown contact, and the effective-date check. DatabaseTest's static constructor points
 * Database.FileName at a new temporary file before any test runs, so every derived test class
 * shares that file. Tests therefore build unique codes with NewCode and compare VendorCollection
 * counts before and after to show nothing was stored.
 */
using System;
using System.IO;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Resources;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Resources.Tests
{
	/// <summary>All tests share one new database file.</summary>
	public abstract class DatabaseTest
	{
		static DatabaseTest()
		{
			Database.FileName = Path.Combine(Path.GetTempPath(), "welririx-tests-" + Guid.NewGuid().ToString("N") + ".db");
		}

		protected static string NewCode()
		{
			// "V" plus the first 12 hex digits of a new GUID gives a 13-character code, so vendors
			// left behind by earlier tests do not clash.
			return "V" + Guid.NewGuid().ToString("N").Substring(0, 12);
		}

		protected static Vendor AddVendor()
		{
			Vendor vendor = new Vendor { Code = NewCode() };
			Assert.True(vendor.Add().IsSuccess);
			return vendor;
		}

		protected static bool Has(Result result, long code)
		{
			// Result is read through Count and an indexer, so every index is checked; true if any
			// entry carries the given code.
			return Enumerable.Range(0, result.Count).Any(i => result[i].Code == code);
		}
	}

	public class VendorTests : DatabaseTest
	{
		[Fact]
		public void CodeSetOnANewVendorIsReadBackByColumnName()
		{
			Vendor vendor = new Vendor();
			vendor.Code = "ACME";
			Assert.Equal("ACME", vendor.GetDataValue("CODE"));
		}

		[Fact]
		public void VendorIsAddedLoadedByKeyUpdatedAndDeleted()
		{
			string code = NewCode();
			Vendor vendor = new Vendor { Code = code, Comments = "first" };
			Result added = vendor.Add();
			Assert.True(added.IsSuccess, added.ToString());
			Assert.True(vendor.VendorKey >= 2);

			// Setting VendorKey alone is enough for Code and Comments to read back stored values,
			// as the asserts below depend on.
			Vendor loaded = new Vendor { VendorKey = vendor.VendorKey };
			Assert.Equal(code, loaded.Code);
			Assert.Equal("first", loaded.Comments);
			Assert.NotEqual(DateTime.MinValue, (DateTime)loaded.GetDataValue("ADDDTTM"));

			loaded.Comments = "second";
			Result updated = loaded.Update();
			Assert.True(updated.IsSuccess, updated.ToString());
			Assert.Equal("second", new Vendor { VendorKey = vendor.VendorKey }.Comments);

			Assert.True(loaded.Delete().IsSuccess);
			// After the delete, an explicit LoadByKey on the same key reports failure.
			Assert.False(new Vendor { VendorKey = vendor.VendorKey }.LoadByKey().IsSuccess);
		}

		[Fact]
		public void VendorWithoutCodeIsRefusedAndNotStored()
		{
			int before = new VendorCollection().Count;
			Vendor vendor = new Vendor { Comments = "no code" };
			Result result = vendor.Add();
			Assert.False(result.IsSuccess);
			Assert.Equal(1348001, result[0].Code);
			Assert.Equal(0, vendor.VendorKey);
			Assert.Equal(before, new VendorCollection().Count);
		}

		[Fact]
		public void DuplicateCodeIsRolledBackAsFatal2031()
		{
			Vendor first = AddVendor();
			int before = new VendorCollection().Count;
			Vendor second = new Vendor { Code = first.Code };
			Result result = second.Add();
			Assert.Equal(2031, result[0].Code);
			Assert.Equal(ResultSeverity.Fatal, result[0].Severity);
			Assert.NotNull(result[0].Exception);
			Assert.Equal(0, second.VendorKey);
			// After the rollback, the key column reads as null as well as zero.
			Assert.True(second.IsNull("VENDKEY"));
			Assert.Equal(before, new VendorCollection().Count);
		}

		[Fact]
		public void UpdateToADuplicateCodeIsFatal2032()
		{
			Vendor first = AddVendor();
			Vendor second = AddVendor();
			second.Code = first.Code;
			Result result = second.Update();
			Assert.Equal(2032, result[0].Code);
			Assert.Equal(ResultSeverity.Fatal, result[0].Severity);
			// The failed update leaves the attempted code in memory.
			Assert.Equal(first.Code, second.Code);
		}

		[Fact]
		public void IsEffectiveFollowsEffectiveAndExpireDates()
		{
			Assert.True(new Vendor().IsEffective);
			// A vendor with neither date set counts as effective; a future effective date or a
			// past expire date each make it not effective.
			Assert.False(new Vendor { EffectiveDate = DateTime.Now.AddDays(3) }.IsEffective);
			Assert.False(new Vendor { ExpireDate = DateTime.Now.AddDays(-3) }.IsEffective);
			Assert.True(new Vendor { EffectiveDate = DateTime.Now.AddDays(-3), ExpireDate = DateTime.Now.AddDays(3) }.IsEffective);
		}

		[Fact]
		public void ContactIsLinkedAndReadBackAfterALoad()
		{
			Contact contact = new Contact();
			Assert.True(contact.Add().IsSuccess);
			Vendor vendor = new Vendor { Code = NewCode(), Contact = contact };
			Assert.True(vendor.Add().IsSuccess);
			Assert.Equal(contact.ContactKey, new Vendor { VendorKey = vendor.VendorKey }.Contact.ContactKey);

			Vendor without = AddVendor();
			// A vendor saved without a contact is expected to read back contact key 1.
			Assert.Equal(1, new Vendor { VendorKey = without.VendorKey }.Contact.ContactKey);
		}

		[Fact]
		public void ContactThatIsNotARecordIsRefused1348000()
		{
			Vendor vendor = new Vendor { Code = NewCode(), Contact = new Contact { ContactKey = 99999 } };
			Result result = vendor.Add();
			Assert.Equal(1348000, result[0].Code);
			Assert.Equal(0, vendor.VendorKey);
		}
	}
}

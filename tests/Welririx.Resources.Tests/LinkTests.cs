/*
 * Runs the link components of a vendor (attachments, contacts, manufacturers) through add, update
 * and delete against the DatabaseTest database. It also checks the codes these links give when a
 * side is missing or has no stored record, and the collections a Vendor exposes and how they
 * filter. The last test reads the schema and relation statics of the generated classes. Added
 * stores a component so it can serve as one side of a link, and AssertCodes checks a failed result
 * for given codes.
 */
using System.Linq;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Inventory;
using Xunit;

namespace Welririx.Resources.Tests
{
	public class LinkTests : DatabaseTest
	{
		/// <summary>
		/// Fails the test at once if the add does not succeed, so no later assert runs against an
		/// unsaved side.
		/// </summary>
		private static T Added<T>() where T : IComponent, new()
		{
			T component = new T();
			Assert.True(component.Add().IsSuccess);
			return component;
		}

		/// <summary>
		/// Only checks that each code is present; the result may hold other entries too.
		/// </summary>
		private static void AssertCodes(Result result, params long[] codes)
		{
			Assert.False(result.IsSuccess);
			foreach (long code in codes)
			{
				Assert.True(Has(result, code), code + " missing from " + result);
			}
		}

		[Fact]
		public void VendorAttachmentIsLinkedUpdatedAndDeleted()
		{
			Vendor vendor = AddVendor();
			VendorAttachment link = new VendorAttachment { Attachment = Added<Attachment>(), Vendor = vendor, IsDefault = "Y" };
			Result added = link.Add();
			Assert.True(added.IsSuccess, added.ToString());
			Assert.Equal("Y", vendor.VendorAttachments.Cast<VendorAttachment>().Single().IsDefault);

			link.IsDefault = "N";
			Assert.True(link.Update().IsSuccess);
			// A new Vendor with only its key set must load the collection from the stored rows, so
			// the updated value is read back rather than the one held by link.
			Assert.Equal("N", ((VendorAttachment)new Vendor { VendorKey = vendor.VendorKey }.VendorAttachments[0]).IsDefault);

			Assert.True(link.Delete().IsSuccess);
			Assert.Equal(0, new Vendor { VendorKey = vendor.VendorKey }.VendorAttachments.Count);
		}

		[Fact]
		public void VendorAttachmentNeedsBothSidesAsRecords()
		{
			// With neither side set the add fails with 2876000 and 2876002. With sides whose key
			// 88888 has no stored record it fails with 2876001 and 2876003, which relies on no
			// record having that key.
			AssertCodes(new VendorAttachment().Add(), 2876000, 2876002);
			Result result = new VendorAttachment { Attachment = new Attachment { AttachmentKey = 88888 }, Vendor = new Vendor { VendorKey = 88888 } }.Add();
			AssertCodes(result, 2876001, 2876003);
		}

		[Fact]
		public void VendorContactIsLinkedUpdatedAndDeletedAndLinkedOnlyOnce()
		{
			Vendor vendor = AddVendor();
			Contact contact = Added<Contact>();
			VendorContact link = new VendorContact { Contact = contact, Vendor = vendor };
			Result added = link.Add();
			Assert.True(added.IsSuccess, added.ToString());
			// The new link must get a generated key of at least 2.
			Assert.True(link.VendorContactKey >= 2);

			Result again = new VendorContact { Contact = contact, Vendor = vendor }.Add();
			// A second link between the same contact and vendor must be refused, with 2031 as its
			// first entry.
			Assert.Equal(2031, again[0].Code);

			Contact other = Added<Contact>();
			link.Contact = other;
			Assert.True(link.Update().IsSuccess);
			// Loading by key alone must give back the contact written by Update.
			Assert.Equal(other.ContactKey, new VendorContact { VendorContactKey = link.VendorContactKey }.Contact.ContactKey);

			Assert.True(link.Delete().IsSuccess);
			// The VendorContact collection of vendor is first read here, after the delete, so it
			// must find no rows.
			Assert.Equal(0, vendor.VendorContact.Count);
		}

		[Fact]
		public void VendorContactNeedsBothSidesAsRecords()
		{
			AssertCodes(new VendorContact().Add(), 1349000, 1349003);
			Result result = new VendorContact { Contact = new Contact { ContactKey = 77777 }, Vendor = new Vendor { VendorKey = 77777 } }.Add();
			AssertCodes(result, 1349001, 1349004);
		}

		[Fact]
		public void VendorManufacturerIsLinkedUpdatedAndDeleted()
		{
			Vendor vendor = AddVendor();
			VendorManufacturer link = new VendorManufacturer { Manufacturer = Added<Manufacturer>(), Vendor = vendor };
			Result added = link.Add();
			Assert.True(added.IsSuccess, added.ToString());

			Manufacturer other = Added<Manufacturer>();
			link.Manufacturer = other;
			Assert.True(link.Update().IsSuccess);
			VendorManufacturer loaded = new VendorManufacturer { VendMfgKey = link.VendMfgKey };
			Assert.Equal(other.ManufacturerKey, loaded.Manufacturer.ManufacturerKey);
			Assert.Equal(vendor.VendorKey, loaded.Vendor.VendorKey);

			Assert.True(link.Delete().IsSuccess);
			Assert.False(new VendorManufacturer { VendMfgKey = link.VendMfgKey }.LoadByKey().IsSuccess);
		}

		[Fact]
		public void VendorManufacturerNeedsBothSidesAsRecords()
		{
			AssertCodes(new VendorManufacturer().Add(), 1350000, 1350002);
			Result result = new VendorManufacturer { Manufacturer = new Manufacturer { ManufacturerKey = 66666 }, Vendor = new Vendor { VendorKey = 66666 } }.Add();
			AssertCodes(result, 1350001, 1350003);
		}

		[Fact]
		public void ChildCollectionsListWhatWasStoredForTheirVendor()
		{
			Vendor vendor = AddVendor();
			Vendor other = AddVendor();
			// vendor gets two of each child and other gets one, so a count of 2 shows the
			// collections filter by vendor key instead of listing every row.
			foreach (Vendor owner in new[] { vendor, vendor, other })
			{
				Assert.True(new VendorContact { Contact = Added<Contact>(), Vendor = owner }.Add().IsSuccess);
				Assert.True(new VendorAttachment { Attachment = Added<Attachment>(), Vendor = owner }.Add().IsSuccess);
				InvoiceCost cost = new InvoiceCost();
				// An InvoiceCost is tied to its vendor only through its VENDKEY column.
				cost.SetDataValue("VENDKEY", owner.VendorKey);
				Assert.True(cost.Add().IsSuccess);
			}

			Vendor loaded = new Vendor { VendorKey = vendor.VendorKey };
			Assert.Equal(2, loaded.VendorContact.Count);
			Assert.All(loaded.VendorContact.Cast<VendorContact>(), c => Assert.Equal(vendor.VendorKey, c.Vendor.VendorKey));
			Assert.Equal(2, loaded.VendorAttachments.Count);
			Assert.All(loaded.VendorAttachments.Cast<VendorAttachment>(), a => Assert.Equal(vendor.VendorKey, a.Vendor.VendorKey));
			Assert.Equal(2, loaded.InvoiceCosts.Count);
			Assert.All(loaded.InvoiceCosts, c => Assert.Equal(vendor.VendorKey, c.GetDataValue("VENDKEY")));
			Assert.True(loaded.InvoiceCosts.Load().IsSuccess);
		}

		[Fact]
		public void VendorCollectionListsAllVendorsOrTheOneOfItsFilter()
		{
			Vendor vendor = AddVendor();
			VendorCollection all = new VendorCollection();
			Assert.Contains(all.Cast<Vendor>(), v => v.Code == vendor.Code);
			int count = all.Count;
			// Other vendors may already be stored, so only a lower bound is checked.
			Assert.True(count >= 1);

			// Setting the key changes the filter, so the next read reloads the collection with
			// that one vendor.
			all.VendorKey = vendor.VendorKey;
			Assert.Equal(vendor.Code, ((Vendor)all.Single()).Code);

			VendorCollection byCode = new VendorCollection();
			byCode.SetDataValue("CODE", vendor.Code);
			// The filter matches on CODE, so this expects no other stored vendor to hold the code
			// that AddVendor gave.
			Assert.Equal(vendor.VendorKey, ((Vendor)byCode[0]).VendorKey);
		}

		[Fact]
		public void ManufacturerCollectionsAreRefusedByTheLicenceStandIn()
		{
			Vendor vendor = AddVendor();
			Assert.True(new VendorManufacturer { Manufacturer = Added<Manufacturer>(), Vendor = vendor }.Add().IsSuccess);
			// Load empties the items before asking for the licence, and LicenseServer refuses
			// every licence with 9001. The stored link is therefore not listed, and Count reads
			// the empty list without loading again, since the filter has not changed.
			Assert.False(vendor.VendorManufacturers.Load().IsSuccess);
			Assert.Equal(0, vendor.VendorManufacturers.Count);
			Assert.False(new VendorManufacturerCollection().Load().IsSuccess);
		}

		[Fact]
		public void SchemaStaticsDescribeEachClass()
		{
			SchemaTable table;
			Assert.True(VendorBase.GetSchemaTable(out table).IsSuccess);
			Assert.Equal("VEND", table.Name);
			Assert.Equal(new[] { "VENDKEY" }, table.PrimaryKeyColl);
			Assert.Equal(TableType.BASE, table.TableType);
			VendorCollection.GetSchemaTable(out SchemaTable same);
			// Both calls must give the very same SchemaTable object, not an equal copy.
			Assert.Same(table, same);
			VendorAttachmentCollectionBase.GetSchemaTable(out table);
			Assert.Equal(new[] { "ATTCHMTKEY", "VENDKEY" }, table.PrimaryKeyColl);
			VendorContactCollectionBase.GetSchemaTable(out table);
			Assert.Equal(TableType.LinkTable, table.TableType);
			VendorManufacturerCollectionBase.GetSchemaTable(out table);
			Assert.Equal(TableType.Matrix, table.TableType);
			Assert.Equal(7, table.Columns.Count);

			RelationPool pool = new RelationPool();
			VendorBase.GetFKRelationships(ref pool);
			// The second call for VendorBase must neither throw nor add entries, since the pool
			// ends with 7.
			VendorBase.GetFKRelationships(ref pool);
			VendorAttachmentBase.GetFKRelationships(ref pool);
			VendorContactBase.GetFKRelationships(ref pool);
			VendorManufacturerBase.GetFKRelationships(ref pool);
			Assert.Equal(7, pool.Count);
			Assert.Equal("Resources.CONTACT", pool["FK_VEND_CNTCTKEY1"].ToProdFamAndTable);

			// Maps the name of a child collection property to its product family and table.
			Assert.Equal("Resources.VendorContact", VendorBase.GetTableNameOfChildCollection("VendorContact"));
			Assert.Equal("Inventory.InvoiceCost", VendorBase.GetTableNameOfChildCollection("InvoiceCosts"));
			Assert.Null(VendorBase.GetTableNameOfChildCollection("Unknown"));
			// VendorContact is a child collection of Vendor, not of VendorContactBase, so the
			// lookup gives null.
			Assert.Null(VendorContactBase.GetTableNameOfChildCollection("VendorContact"));
		}
	}
}

/*
 * Stores a vendor and its linked records in a database file, then reads the vendor back and prints
 * it. The contact, manufacturer and attachment are added first, then the vendor and its three link
 * rows. Each step goes through Report, which prints the result and returns whether it succeeded.
 * Because of this, each || chain stops at the first failed step, and Main exits with 1. After the
 * read-back, Main reports the manufacturer links and one add that is meant to go wrong, and then
 * returns 0.
 */
using System;
using Welririx.Core;
using Welririx.Core.Attachments;
using Welririx.Core.Data;
using Welririx.Resources;

// Stores a vendor with a contact, an attachment and a manufacturer, then reads it back.
// Arguments: the database file (default vendors.db) and the vendor's code (default ACME).
namespace VendorExample
{
	public static class Program
	{
		private static bool Report(string what, Result result)
		{
			Console.WriteLine(what + ": " + result);
			return result.IsSuccess;
		}

		public static int Main(string[] args)
		{
			// Set before any component is made or added, so that every step below uses the file
			// chosen here.
			Database.FileName = args.Length > 0 ? args[0] : "vendors.db";
			Contact contact = new Contact();
			Manufacturer manufacturer = new Manufacturer();
			Attachment attachment = new Attachment();
			// The three records come first so that the vendor and the link rows can refer to them;
			// short-circuiting means a failed add skips every later one.
			if (!Report("Add contact", contact.Add()) || !Report("Add manufacturer", manufacturer.Add()) || !Report("Add attachment", attachment.Add()))
			{
				return 1;
			}
			Vendor vendor = new Vendor { Code = args.Length > 1 ? args[1] : "ACME", Comments = "Added by the example", EffectiveDate = DateTime.Today, Contact = contact };
			if (!Report("Add vendor", vendor.Add())
				|| !Report("Link contact", new VendorContact { Contact = contact, Vendor = vendor }.Add())
				|| !Report("Link attachment", new VendorAttachment { Attachment = attachment, Vendor = vendor, IsDefault = "Y" }.Add())
				|| !Report("Link manufacturer", new VendorManufacturer { Manufacturer = manufacturer, Vendor = vendor }.Add()))
			{
				return 1;
			}

			// Only the key is copied over, so the values printed below are read through this new
			// object and are not taken from the vendor built above.
			Vendor stored = new Vendor { VendorKey = vendor.VendorKey };
			Console.WriteLine("Vendor " + stored.VendorKey + ": code " + stored.Code + ", comments '" + stored.Comments
				+ "', contact " + stored.Contact.ContactKey + ", effective " + stored.EffectiveDate.ToString("yyyy-MM-dd")
				+ ", added " + ((DateTime)stored.GetDataValue("ADDDTTM")).ToString("yyyy-MM-dd HH:mm:ss") + ", effective now: " + stored.IsEffective);
			foreach (VendorContact link in stored.VendorContact)
			{
				Console.WriteLine("  contact link " + link.VendorContactKey + ": contact " + link.Contact.ContactKey);
			}
			foreach (VendorAttachment link in stored.VendorAttachments)
			{
				Console.WriteLine("  attachment " + link.Attachment.AttachmentKey + ", default " + link.IsDefault);
			}
			Report("Vendor manufacturers", stored.VendorManufacturers.Load());
			// This result is only printed, so Main still returns 0 whether this add succeeds or
			// fails.
			Report("Add a vendor with no Code", new Vendor { Comments = "no code" }.Add());
			return 0;
		}
	}
}

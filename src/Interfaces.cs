/*
 * Declares the shapes of the vendor, its attachment, contact and manufacturer links, and their
 * collections. Each entity has a Base interface that carries the members and an empty interface
 * derived from it, which the classes and callers use. On the component interfaces, Vendor,
 * Contact, Attachment and Manufacturer are object references. On the collection interfaces, the
 * members with the same names are int filter values.
 */
using System;
using Welririx.Core.Attachments;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	/// <summary>The public properties of VendorBase.</summary>
	public interface IVendorBase : IComponent
	{
		string Code { get; set; }
		string Comments { get; set; }
		/// <summary>
		/// Takes the contact object itself rather than its key; the example assigns a Contact
		/// instance here.
		/// </summary>
		IContact Contact { get; set; }
		/// <summary>
		/// EffectiveDate and ExpireDate are plain DateTime values, so an unset date cannot be null
		/// here.
		/// </summary>
		DateTime EffectiveDate { get; set; }
		DateTime ExpireDate { get; set; }
		string ExternalId { get; set; }
		/// <summary>
		/// Written out in full because this file does not import the Welririx.Inventory namespace.
		/// </summary>
		Welririx.Inventory.IInvoiceCostCollection InvoiceCosts { get; }
		IVendorAttachmentCollection VendorAttachments { get; }
		IVendorContactCollection VendorContact { get; }
		int VendorKey { get; set; }
		IVendorManufacturerCollection VendorManufacturers { get; }
	}

	public interface IVendor : IVendorBase
	{
	}

	/// <summary>The public properties of VendorAttachmentBase.</summary>
	public interface IVendorAttachmentBase : IComponent
	{
		IAttachment Attachment { get; set; }
		/// <summary>
		/// A string rather than a bool; the example stores "Y" in it.
		/// </summary>
		string IsDefault { get; set; }
		IVendor Vendor { get; set; }
	}

	public interface IVendorAttachment : IVendorAttachmentBase
	{
	}

	/// <summary>The public properties of VendorContactBase.</summary>
	public interface IVendorContactBase : IComponent
	{
		IContact Contact { get; set; }
		IVendor Vendor { get; set; }
		int VendorContactKey { get; set; }
	}

	/// <summary>The public properties of VendorManufacturerBase.</summary>
	public interface IVendorManufacturerBase : IComponent
	{
		IManufacturer Manufacturer { get; set; }
		int VendMfgKey { get; set; }
		IVendor Vendor { get; set; }
	}

	public interface IVendorManufacturer : IVendorManufacturerBase
	{
	}

	/// <summary>The filter of VendorCollectionBase.</summary>
	public interface IVendorCollectionBase : IComponentCollection
	{
		/// <summary>
		/// The vendor key that the collection filters on.
		/// </summary>
		int VendorKey { get; set; }
	}

	public interface IVendorCollection : IVendorCollectionBase
	{
	}

	/// <summary>The filter of VendorAttachmentCollectionBase.</summary>
	public interface IVendorAttachmentCollectionBase : IComponentCollection
	{
		/// <summary>
		/// Unlike IVendorAttachmentBase, this filters by the attachment's integer key, not by an
		/// IAttachment.
		/// </summary>
		int Attachment { get; set; }
		int Vendor { get; set; }
	}

	public interface IVendorAttachmentCollection : IVendorAttachmentCollectionBase
	{
	}

	/// <summary>The filter of VendorContactCollectionBase.</summary>
	public interface IVendorContactCollectionBase : IComponentCollection
	{
		int Contact { get; set; }
		int Vendor { get; set; }
		int VendorContactKey { get; set; }
	}

	public interface IVendorContactCollection : IVendorContactCollectionBase
	{
	}

	/// <summary>The filter of VendorManufacturerCollectionBase.</summary>
	public interface IVendorManufacturerCollectionBase : IComponentCollection
	{
		int Manufacturer { get; set; }
		/// <summary>
		/// VendMfgKey is the link row's own key, while Manufacturer and Vendor filter by the keys
		/// of the linked records.
		/// </summary>
		int VendMfgKey { get; set; }
		int Vendor { get; set; }
	}

	public interface IVendorManufacturerCollection : IVendorManufacturerCollectionBase
	{
	}
}

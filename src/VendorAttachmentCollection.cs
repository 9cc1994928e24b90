/*
 * Typed collection of vendor attachments that adds only a default constructor and a serialization
 * constructor to its base, so instances can be created directly or rebuilt from serialized data.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Resources
{
	[Serializable]
	public class VendorAttachmentCollection : VendorAttachmentCollectionBase, IVendorAttachmentCollection
	{
		public VendorAttachmentCollection()
			: base()
		{
		} // VendorAttachmentCollection constructor
        public VendorAttachmentCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		} // VendorAttachmentCollection constructor
	} // VendorAttachmentCollection class
} // Welririx.Resources namespace

using System;

using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Resources {
	/// <summary>
	/// The collection class containing VEND.VENDMFGX objects.
	/// 
	/// <para>This is the VEND.VENDMFGX collection file.</para>
	/// <para>Implement constructor logic in the Collection.cs file
	///    Define or override class methods and properties in CollectionBase.cs
    ///    These files will be overwritten upon install.
	/// </para>

	/// </summary>
	[Serializable]
	public class VendorManufacturerCollection : VendorManufacturerCollectionBase, IVendorManufacturerCollection {
		#region Constructors
		
		/// <summary>
		/// Needed so the base constructor sets the VENDMFGX table, key and ID columns, parent
		/// linkages and defaults.
		/// </summary>
		public VendorManufacturerCollection() : base(){ }
		/// <summary>
		/// Deserialization constructor; the base repeats that same setup, because serialization
		/// bypasses the default constructor.
		/// </summary>
		public VendorManufacturerCollection(SerializationInfo info, StreamingContext context) : base(info, context){ }

		#endregion

	} // Class
} // Namespace

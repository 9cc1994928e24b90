/*
 * Concrete vendor contact collection that adds no members of its own and exposes the base as
 * IVendorContactCollection.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Resources;

namespace Welririx.Resources
{
  /// <summary>
  /// VendorContactCollection
  /// </summary>
  [Serializable]
  public class VendorContactCollection : VendorContactCollectionBase, IVendorContactCollection
	{
		#region Constructors

		public VendorContactCollection(): base()
		{
		}

		/// <summary>
		/// Here the base sets up the same table, key, ID columns and parent links as the default
		/// constructor does.
		/// </summary>
		public VendorContactCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

	}
}

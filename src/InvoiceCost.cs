/*
 * Describes invoice cost rows (INVCOST), each with its own integer key and a vendor key. It also
 * defines a collection that filters those rows by vendor. The schema is built once in the static
 * GetSchemaTable. Both the component and the collection get it through that method, so they share
 * one description. InvoiceCost has no typed properties, so its columns are reached only through
 * the base class's name-based calls. The collection keeps the vendor filter in its own
 * InvoiceCostData.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Inventory
{
	public interface IInvoiceCostCollectionBase : IComponentCollection
	{
		int Vendor { get; set; }
	}

	public interface IInvoiceCostCollection : IInvoiceCostCollectionBase
	{
	}

	/// <summary>An invoice cost (table INVCOST) of a vendor; its columns are read and set by name.</summary>
	public class InvoiceCost : Component
	{
		private static SchemaTable m_SchemaTable;
		private InvoiceCostData _invoiceCostData = new InvoiceCostData();

		public class InvoiceCostData : ComponentData<InvoiceCostData>
		{
			public int INVCOSTKEY;
			public int VENDKEY;

			/// <summary>
			/// Passes a count of 2, which matches the indexes 0 and 1 that GetColumnIndex gives.
			/// </summary>
			public InvoiceCostData() : base(2) {}

			public override int GetColumnIndex(string name)
			{
				// The name is upper-cased first, so "vendkey" gives 1; a name that is not a column
				// gives -1.
				switch (name.ToUpper())
				{
					case "INVCOSTKEY": return 0;
					case "VENDKEY": return 1;
				}
				return -1;
			}

			protected override void Copy(InvoiceCostData from, InvoiceCostData to)
			{
				to.INVCOSTKEY = from.INVCOSTKEY;
				to.VENDKEY = from.VENDKEY;
			}
		}

		public InvoiceCost()
		{
			m_sTableName = "INVCOST";
			KeyColumns.Add(new DBRef(m_sTableName, "INVCOSTKEY"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _invoiceCostData; }
		}

		/// <summary>
		/// Public and static, so the collection can get the same SchemaTable without making an
		/// InvoiceCost; the first call builds it.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable table = new SchemaTable { Name = "INVCOST", Owner = "Inventory", CommonID = "InvoiceCost", ProductFamily = "Inventory", HasNullRec = true, Moniker = "Welririx.Inventory.InvoiceCost", TableType = TableType.BASE };
				table.Columns.Add("INVCOSTKEY", new SchemaColumn { Name = "INVCOSTKEY", CommonID = "InvoiceCostKey", DataType = "I", ParentObject = table, DefaultValue = "", Key = "PRIMARY", RefTable = "ZEQ_INVCOST" });
				// VENDKEY is a foreign key to VENDKEY of Resources.VEND, and its default is stored
				// as the text "1".
				table.Columns.Add("VENDKEY", new SchemaColumn { Name = "VENDKEY", CommonID = "Vendor", DataType = "I", ParentObject = table, DefaultValue = "1", FKey = "Resources.VEND", FKeyAsCommonID = "Resources.Vendor", FKeyColName = "VENDKEY" });
				table.PrimaryKeyColl.Add("INVCOSTKEY");
				m_SchemaTable = table;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}
	}

	/// <summary>The invoice costs of one vendor: Vendor.InvoiceCosts.</summary>
	public class InvoiceCostCollection : ComponentCollection, IInvoiceCostCollection
	{
		/// <summary>
		/// This row holds no invoice cost; its VENDKEY field holds the vendor filter value.
		/// </summary>
		private InvoiceCost.InvoiceCostData _invoiceCostData = new InvoiceCost.InvoiceCostData();

		public InvoiceCostCollection()
		{
			m_sTableName = "INVCOST";
			KeyColumns.Add(new DBRef(m_sTableName, "INVCOSTKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			// This is the same string as the Moniker in the INVCOST schema, naming the item type
			// of the collection.
			get { return "Welririx.Inventory.InvoiceCost"; }
		}

		public virtual int Vendor
		{
			get { return _invoiceCostData.VENDKEY; }
			// The getter reads the field directly, but the setter goes through SetDataValue by
			// column name rather than assigning the field.
			set { SetDataValue("VENDKEY", value); }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _invoiceCostData; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return InvoiceCost.GetSchemaTable(out oTable);
		}
	}
}

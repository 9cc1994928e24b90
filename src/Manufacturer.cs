/*
 * Maps the MFG table, whose only column is the integer key MFGKEY, onto a component that vendor
 * manufacturer links refer to. ManufacturerData holds the row value. The constructor names the
 * table and its key column, then resets the row. ManufacturerKey keeps the value and its dirty and
 * null flags together. The schema is built on first request and shared through a static field.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	public interface IManufacturerBase : IComponent
	{
		int ManufacturerKey { get; set; }
	}

	public interface IManufacturer : IManufacturerBase
	{
	}

	/// <summary>A manufacturer (table MFG), known by its key; vendor manufacturers refer to it.</summary>
	public class Manufacturer : Component, IManufacturer
	{
		private static SchemaTable m_SchemaTable;
		private ManufacturerData _manufacturerData = new ManufacturerData();

		public class ManufacturerData : ComponentData<ManufacturerData>
		{
			public int MFGKEY;

			/// <summary>
			/// Passes a column count of 1, which matches the only index, 0, that GetColumnIndex
			/// gives.
			/// </summary>
			public ManufacturerData() : base(1) {}

			public override int GetColumnIndex(string name)
			{
				// The comparison ignores case; any name other than MFGKEY gives -1.
				return name.ToUpper() == "MFGKEY" ? 0 : -1;
			}

			protected override void Copy(ManufacturerData from, ManufacturerData to)
			{
				to.MFGKEY = from.MFGKEY;
			}
		}

		public Manufacturer()
		{
			m_sTableName = "MFG";
			KeyColumns.Add(new DBRef(m_sTableName, "MFGKEY"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _manufacturerData; }
		}

		public virtual int ManufacturerKey
		{
			get { return _manufacturerData.MFGKEY; }
			set
			{
				// Setting the value it already has skips marking it dirty, clearing IsValid and
				// IsLoaded, and notifying.
				if (_manufacturerData.MFGKEY != value)
				{
					_manufacturerData.SetDirty("MFGKEY");
					IsValid = false;
					IsLoaded = false;
					_manufacturerData.MFGKEY = value;
					NotifyParent();
					InternalOnPropertyChanged("MFGKEY", value);
				}
				// Runs on every call: a value that IsEmptyValue counts as empty marks the column
				// null, and any other value marks it not null.
				if (IsEmptyValue(value))
				{
					_manufacturerData.SetNull("MFGKEY");
				}
				else
				{
					_manufacturerData.SetNotNull("MFGKEY");
				}
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// The check and the assignment are not guarded, so the first call builds the table and
			// every later call reuses it.
			if (m_SchemaTable == null)
			{
				SchemaTable table = new SchemaTable { Name = "MFG", Owner = "Resources", CommonID = "Manufacturer", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.Manufacturer", TableType = TableType.BASE };
				table.Columns.Add("MFGKEY", new SchemaColumn { Name = "MFGKEY", CommonID = "ManufacturerKey", DataType = "I", ParentObject = table, DefaultValue = "", Key = "PRIMARY", RefTable = "ZEQ_MFG" });
				table.PrimaryKeyColl.Add("MFGKEY");
				m_SchemaTable = table;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}

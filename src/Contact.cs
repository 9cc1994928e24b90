/*
 * Maps the CONTACT table, whose only column is the integer key CNTCTKEY, onto a component.
 * ContactData holds the row value. The constructor names the table and its key column, then resets
 * the row. ContactKey reads and writes the value and keeps the row's dirty and null flags in step.
 * The schema description is built on first request and is kept in a static field, so all Contact
 * instances share it.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	public interface IContactBase : IComponent
	{
		int ContactKey { get; set; }
	}

	public interface IContact : IContactBase
	{
	}

	/// <summary>A contact (table CONTACT), known by its key; vendors and vendor contacts refer to it.</summary>
	public class Contact : Component, IContact
	{
		private static SchemaTable m_SchemaTable;
		private ContactData _contactData = new ContactData();

		public class ContactData : ComponentData<ContactData>
		{
			public int CNTCTKEY;

			/// <summary>
			/// Passes a column count of 1, which matches the only index, 0, that GetColumnIndex
			/// gives.
			/// </summary>
			public ContactData() : base(1) {}

			public override int GetColumnIndex(string name)
			{
				// The match ignores case, so "cntctkey" also gives 0; any other name gives -1.
				return name.ToUpper() == "CNTCTKEY" ? 0 : -1;
			}

			protected override void Copy(ContactData from, ContactData to)
			{
				to.CNTCTKEY = from.CNTCTKEY;
			}
		}

		public Contact()
		{
			m_sTableName = "CONTACT";
			KeyColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _contactData; }
		}

		public virtual int ContactKey
		{
			get { return _contactData.CNTCTKEY; }
			set
			{
				// Only a changed value marks the column dirty, clears IsValid and IsLoaded and
				// raises the notifications; an unchanged value skips all of that.
				if (_contactData.CNTCTKEY != value)
				{
					_contactData.SetDirty("CNTCTKEY");
					IsValid = false;
					IsLoaded = false;
					_contactData.CNTCTKEY = value;
					NotifyParent();
					InternalOnPropertyChanged("CNTCTKEY", value);
				}
				// The null flag is updated on every call, even when the value did not change, so
				// it always follows the value just set.
				if (IsEmptyValue(value))
				{
					_contactData.SetNull("CNTCTKEY");
				}
				else
				{
					_contactData.SetNotNull("CNTCTKEY");
				}
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// Built once and then reused; after the first call, every instance gets the same
			// SchemaTable object.
			if (m_SchemaTable == null)
			{
				SchemaTable table = new SchemaTable { Name = "CONTACT", Owner = "Resources", CommonID = "Contact", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.Contact", TableType = TableType.BASE };
				table.Columns.Add("CNTCTKEY", new SchemaColumn { Name = "CNTCTKEY", CommonID = "ContactKey", DataType = "I", ParentObject = table, DefaultValue = "", Key = "PRIMARY", RefTable = "ZEQ_CONTACT" });
				table.PrimaryKeyColl.Add("CNTCTKEY");
				m_SchemaTable = table;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}
}

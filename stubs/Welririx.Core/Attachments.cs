// Stands in for the Welririx.Core framework: attachments (table ATTCHMT) and the base classes of attachment links.
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Attachments
{
	public interface IAttachment : IComponent
	{
		int AttachmentKey { get; set; }
	}

	/// <summary>A stored attachment, known by its key.</summary>
	public class Attachment : Component, IAttachment
	{
		private static SchemaTable m_SchemaTable;
		private AttachmentData _attachmentData = new AttachmentData();

		public class AttachmentData : ComponentData<AttachmentData>
		{
			public int ATTCHMTKEY;

			public AttachmentData() : base(1) {}

			public override int GetColumnIndex(string name)
			{
				return name.ToUpper() == "ATTCHMTKEY" ? 0 : -1;
			}

			protected override void Copy(AttachmentData from, AttachmentData to)
			{
				to.ATTCHMTKEY = from.ATTCHMTKEY;
			}
		}

		public Attachment()
		{
			m_sTableName = "ATTCHMT";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			SetDefaultValues();
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _attachmentData; }
		}

		public virtual int AttachmentKey
		{
			get { return _attachmentData.ATTCHMTKEY; }
			set
			{
				if (_attachmentData.ATTCHMTKEY != value)
				{
					_attachmentData.SetDirty("ATTCHMTKEY");
					IsValid = false;
					IsLoaded = false;
					_attachmentData.ATTCHMTKEY = value;
					NotifyParent();
					InternalOnPropertyChanged("ATTCHMTKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_attachmentData.SetNull("ATTCHMTKEY");
				}
				else
				{
					_attachmentData.SetNotNull("ATTCHMTKEY");
				}
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				SchemaTable table = new SchemaTable { Name = "ATTCHMT", Owner = "Core", CommonID = "Attachment", ProductFamily = "Core", HasNullRec = true, Moniker = "Welririx.Core.Attachments.Attachment", TableType = TableType.BASE };
				table.Columns.Add("ATTCHMTKEY", new SchemaColumn { Name = "ATTCHMTKEY", CommonID = "AttachmentKey", DataType = "I", ParentObject = table, DefaultValue = "", Key = "PRIMARY", RefTable = "ZEQ_ATTCHMT" });
				table.PrimaryKeyColl.Add("ATTCHMTKEY");
				m_SchemaTable = table;
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}
	}

	/// <summary>A component that links an attachment to a record of another table.</summary>
	public abstract class AttachmentLink : LinkComponent
	{
		protected AttachmentLink()
		{
		}

		protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}

	/// <summary>A collection of attachment links.</summary>
	public abstract class AttachmentLinkCollection : LinkComponentCollection
	{
		protected AttachmentLinkCollection()
		{
		}

		protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}

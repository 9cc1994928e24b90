using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Attachments;
using System.CodeDom.Compiler;

namespace Welririx.Resources
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class VendorAttachmentBase : AttachmentLink, IVendorAttachmentBase
	{	
		#region Private Vars

		protected static SchemaTable m_SchemaTable;
		private	VendorAttachmentBase.VendorAttachmentBaseData	_vendorAttachmentBaseData	= new VendorAttachmentBase.VendorAttachmentBaseData();

		#endregion 

		#region Constructors
		
		public VendorAttachmentBase() : base()
		{
			m_sTableName = "ATTCHMTVEND";

			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));

			this.SetDefaultValues();
		}

		public VendorAttachmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ATTCHMTVEND";

			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));

			this.SetDefaultValues();
		}
		#endregion 

		#region Public Properties 

		/// <summary>
		///  Attachment
		/// </summary>
		public virtual IAttachment Attachment
		{
			get
			{
				Result oResult = null;
				IComponent	iLocalRef = null;

				if (this._vendorAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault) 
				{
					this._vendorAttachmentBaseData.ATTCHMTKEY = 1; 
					this._vendorAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}
		
				oResult = base.GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref iLocalRef, true);

				if (oResult[0].Code == 30) 
				{
					((IAttachment)iLocalRef).AttachmentKey = this._vendorAttachmentBaseData.ATTCHMTKEY;
				}
				else if (iLocalRef != null)
				{
					this._vendorAttachmentBaseData.ATTCHMTKEY = ((IAttachment)iLocalRef).AttachmentKey;
					InternalOnPropertyChanged("ATTCHMTKEY", this._vendorAttachmentBaseData.ATTCHMTKEY);
				}		
				
				return (IAttachment) iLocalRef;
			}

			set
			{
				bool		bFireOnPropertyChanged		= false;
				bool		bFireNotifyParent			= false;

				if ((value == null && this._vendorAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault) || (value != null && this._vendorAttachmentBaseData.ATTCHMTKEY != value.AttachmentKey))
				{
					this._vendorAttachmentBaseData.SetDirty("ATTCHMTKEY");

					bFireOnPropertyChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bFireNotifyParent = true;
				}

				if (value == null || value.AttachmentKey == 0)
				{
					base.RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");
					this._vendorAttachmentBaseData.ATTCHMTKEY = 1;
					
				}
				else
				{
					base.SetChild("Welririx.Core.Attachments.Attachment", "Attachment", value);
					this._vendorAttachmentBaseData.ATTCHMTKEY = value.AttachmentKey;
				}
		
				this._vendorAttachmentBaseData.SetNotNull("ATTCHMTKEY");

				if (bFireNotifyParent)
				{
					base.NotifyParent();
				}

				if (bFireOnPropertyChanged)
				{
					InternalOnPropertyChanged("ATTCHMTKEY", this._vendorAttachmentBaseData.ATTCHMTKEY);
				}
			}
		}

		/// <summary>
		///  IsDefault
		/// </summary>
		public virtual string IsDefault
		{
			get
			{
				if(CanAutoLoad("DEFATTCHMT"))
				{
					LoadByKey();
				}

				return this._vendorAttachmentBaseData.DEFATTCHMT;
			}

			set
			{
				if (CanAutoLoad("DEFATTCHMT"))
				{
					LoadByKey();
				}

				bool		bFireOnPropertyChanged		= false;
				
				if (this._vendorAttachmentBaseData.DEFATTCHMT != value)
				{
					this._vendorAttachmentBaseData.SetDirty("DEFATTCHMT");

					bFireOnPropertyChanged	= true;
				}

				if (Component.IsEmptyValue(value))
				{
					this._vendorAttachmentBaseData.SetNull("DEFATTCHMT");
					this._vendorAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
				}
				else
				{
					this._vendorAttachmentBaseData.SetNotNull("DEFATTCHMT");
					this._vendorAttachmentBaseData.DEFATTCHMT = value;
				}

				if (bFireOnPropertyChanged)
				{
					InternalOnPropertyChanged("DEFATTCHMT", this._vendorAttachmentBaseData.DEFATTCHMT);
				}
			}
		}

		/// <summary>
		///  Vendor
		/// </summary>
		public virtual IVendor Vendor
		{
			get
			{
				Result oResult = null;
				IComponent	iLocalRef = null;

				if (this._vendorAttachmentBaseData.VENDKEY == NullDefault.IntDefault) 
				{
					this._vendorAttachmentBaseData.VENDKEY = 1; 
					this._vendorAttachmentBaseData.SetNotNull("VENDKEY");
				}
		
				oResult = base.GetChild("Welririx.Resources.Vendor", "Vendor", ref iLocalRef, true);

				if (oResult[0].Code == 30) 
				{
					((IVendor)iLocalRef).VendorKey = this._vendorAttachmentBaseData.VENDKEY;
				}
				else if (iLocalRef != null)
				{
					this._vendorAttachmentBaseData.VENDKEY = ((IVendor)iLocalRef).VendorKey;
					InternalOnPropertyChanged("VENDKEY", this._vendorAttachmentBaseData.VENDKEY);
				}		
				
				return (IVendor) iLocalRef;
			}

			set
			{
				bool		bFireOnPropertyChanged		= false;
				bool		bFireNotifyParent			= false;

				if ((value == null && this._vendorAttachmentBaseData.VENDKEY != NullDefault.IntDefault) || (value != null && this._vendorAttachmentBaseData.VENDKEY != value.VendorKey))
				{
					this._vendorAttachmentBaseData.SetDirty("VENDKEY");

					bFireOnPropertyChanged = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bFireNotifyParent = true;
				}

				if (value == null || value.VendorKey == 0)
				{
					base.RemoveChild("Welririx.Resources.Vendor", "Vendor");
					this._vendorAttachmentBaseData.VENDKEY = 1;
					
				}
				else
				{
					base.SetChild("Welririx.Resources.Vendor", "Vendor", value);
					this._vendorAttachmentBaseData.VENDKEY = value.VendorKey;
				}
		
				this._vendorAttachmentBaseData.SetNotNull("VENDKEY");

				if (bFireNotifyParent)
				{
					base.NotifyParent();
				}

				if (bFireOnPropertyChanged)
				{
					InternalOnPropertyChanged("VENDKEY", this._vendorAttachmentBaseData.VENDKEY);
				}
			}
		}

		/// <summary>
		/// Gets a list of all the system licensing returned for the component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				string sSystemLicense = "";

				return sSystemLicense;
			}
		}

		#endregion

		#region Override Methods 

		/// <summary>
		/// Returns the ComponentData class that the implementer of the Component 
		/// should use to maintain their underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibilityNone)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._vendorAttachmentBaseData;
			}
		}

		/// <summary>
		/// Checks to make sure all required properties are set.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			//Start with a sucess, if anything fails in the checks below 
			//this result gets returned from the method
			Result returnResult = Result.Success;
			Result tempResult = Result.Success;

			returnResult = base.CheckAllRequired();

			if (this.Attachment != null)
			{
				tempResult = this.Attachment.CheckRequiredIDs();
			}
			//Check Attachment is required.
			if (this.Attachment.IsNullRec || this.IsNull("ATTCHMTKEY") || !tempResult.IsSuccess)
			{
				returnResult = returnResult.Add(tempResult);
				returnResult = returnResult.Add(new Result(2876000,Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired","Attachment","VendorAttachment")));
			}

			if (this.Vendor != null)
			{
				tempResult = this.Vendor.CheckRequiredIDs();
			}
			//Check Vendor is required.
			if (this.Vendor.IsNullRec || this.IsNull("VENDKEY") || !tempResult.IsSuccess)
			{
				returnResult = returnResult.Add(tempResult);
				returnResult = returnResult.Add(new Result(2876002,Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorRequired","Vendor","VendorAttachment")));
			}
			return returnResult;
		}// checkAllRequired

		/// <summary>
		/// Checks that all children in the object tree are actually in the database, and 
		/// reports errors if they are not and indicate that they needs to be.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			//Start with a sucess, if anything fails in the checks below 
			//this result gets returned from the method
			Result returnResult = Result.Success;
			Result tempResult = Result.Success;

			returnResult = base.CheckChildrenInDatabase();

			if (this.Attachment != null)
			{
				tempResult = this.Attachment.CheckInDatabase();
				
				if (!tempResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(2876001,Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord","Attachment")));
					returnResult = returnResult.Add(tempResult);
				}
				else
				{
					if (IsDirty("ATTCHMTKEY") && !this.Attachment.IsEffective && Attachment.IsLoaded)
					{
						returnResult = returnResult.Add(new Result(2029,Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective","Attachment")));
					}
					else
					{
						this.Attachment = this.Attachment;
					}
				}
			}

			if (this.Vendor != null)
			{
				tempResult = this.Vendor.CheckInDatabase();
				
				if (!tempResult.IsSuccess)
				{
					returnResult = returnResult.Add(new Result(2876003,Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidRecord","Vendor")));
					returnResult = returnResult.Add(tempResult);
				}
				else
				{
					if (IsDirty("VENDKEY") && !this.Vendor.IsEffective && Vendor.IsLoaded)
					{
						returnResult = returnResult.Add(new Result(2029,Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorNotEffective","Vendor")));
					}
					else
					{
						this.Vendor = this.Vendor;
					}
				}
			}
			return returnResult;
		}// checkChildrenInDatabase

		/// <summary>
		/// Get object data value.
		/// </summary>
		/// <param name="name">data member name</param>
		public override object GetDataValue(string name)
		{
			object oRet;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRet =  this._vendorAttachmentBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRet =  this._vendorAttachmentBaseData.ADDDTTM;
					break;
				case "ATTCHMTKEY":
					oRet =  this._vendorAttachmentBaseData.ATTCHMTKEY;
					break;
				case "DEFATTCHMT":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRet =  this._vendorAttachmentBaseData.DEFATTCHMT;
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRet =  this._vendorAttachmentBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oRet =  this._vendorAttachmentBaseData.MODDTTM;
					break;
				case "VENDKEY":
					oRet =  this._vendorAttachmentBaseData.VENDKEY;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}

			return oRet;
		}// getDataValue

		/// <summary>
		/// Retrives Foreign Key Relationship list.
		/// </summary>
		/// <param name="oFKRelationships">relationships collection</param>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result	oResult = Result.Success;

			// Check if FK_ATTCHMTVEND_ATTCHMTKEY1 already exists
			if (!oFKRelationships.ContainsKey("FK_ATTCHMTVEND_ATTCHMTKEY1"))
			{
				Welririx.Core.Data.CRelation relation1 = new Welririx.Core.Data.CRelation();
				relation1.Name = "FK_ATTCHMTVEND_ATTCHMTKEY";
				relation1.FromProdFamAndTable = "Resources.ATTCHMTVEND";
				relation1.FromKey = "ATTCHMTKEY";
				relation1.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				relation1.ToKey = "ATTCHMTKEY";
				relation1.CommonID = "VendorAttachments";

				oFKRelationships.Add("FK_ATTCHMTVEND_ATTCHMTKEY1", relation1);
			}

			// Check if FK_ATTCHMTVEND_VENDKEY1 already exists
			if (!oFKRelationships.ContainsKey("FK_ATTCHMTVEND_VENDKEY1"))
			{
				Welririx.Core.Data.CRelation relation1 = new Welririx.Core.Data.CRelation();
				relation1.Name = "FK_ATTCHMTVEND_VENDKEY";
				relation1.FromProdFamAndTable = "Resources.ATTCHMTVEND";
				relation1.FromKey = "VENDKEY";
				relation1.ToProdFamAndTable = "Resources.VEND";
				relation1.ToKey = "VENDKEY";
				relation1.CommonID = "VendorAttachments";

				oFKRelationships.Add("FK_ATTCHMTVEND_VENDKEY1", relation1);
			}


			return oResult;
		}// getFKRelationships

		private static object m_SchemaTableSync = new object();
		/// <summary>
		/// Retrieves the SchemaTable object which contains the schema information for the data object
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ATTCHMTVEND";
						oTable.Owner = "Resources";
						oTable.CommonID = "VendorAttachment";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Resources.VendorAttachment";
						oTable.TableType = TableType.BASE | TableType.LinkTable;
						SchemaColumn col0 = new SchemaColumn();
						col0.Name = "ADDBY";
						col0.CommonID = "AddedBy";
						col0.DataType = "V";
						col0.ParentObject = oTable;
						col0.Length = 30;
						col0.UseSearchOrder = 0;
						col0.ShowSearchOrder = 0;
						col0.DefaultValue = @"";
						col0.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col0);

						SchemaColumn col1 = new SchemaColumn();
						col1.Name = "ADDDTTM";
						col1.CommonID = "AddedDateTime";
						col1.DataType = "T";
						col1.ParentObject = oTable;
						col1.Length = 0;
						col1.UseSearchOrder = 0;
						col1.ShowSearchOrder = 0;
						col1.DefaultValue = @"GETDATE()";
						col1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col1);

						SchemaColumn col2 = new SchemaColumn();
						col2.Name = "ATTCHMTKEY";
						col2.CommonID = "Attachment";
						col2.DataType = "I";
						col2.ParentObject = oTable;
						col2.Length = 0;
						col2.UseSearchOrder = 0;
						col2.ShowSearchOrder = 0;
						col2.DefaultValue = @"";
						col2.HasCheckConstraint = false;
						col2.FKey = "Core.Attachments.ATTCHMT";
						col2.FKeyAsCommonID = "Core.Attachments.Attachment";
						col2.FKeyColName = "ATTCHMTKEY";
						col2.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
						oTable.Columns.Add("ATTCHMTKEY", col2);

						SchemaColumn col3 = new SchemaColumn();
						col3.Name = "DEFATTCHMT";
						col3.CommonID = "IsDefault";
						col3.DataType = "V";
						col3.ParentObject = oTable;
						col3.Length = 1;
						col3.UseSearchOrder = 0;
						col3.ShowSearchOrder = 0;
						col3.DefaultValue = @"";
						col3.HasCheckConstraint = false;
						oTable.Columns.Add("DEFATTCHMT", col3);

						SchemaColumn col4 = new SchemaColumn();
						col4.Name = "MODBY";
						col4.CommonID = "LastModifiedBy";
						col4.DataType = "V";
						col4.ParentObject = oTable;
						col4.Length = 30;
						col4.UseSearchOrder = 0;
						col4.ShowSearchOrder = 0;
						col4.DefaultValue = @"";
						col4.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col4);

						SchemaColumn col5 = new SchemaColumn();
						col5.Name = "MODDTTM";
						col5.CommonID = "LastModifiedDateTime";
						col5.DataType = "T";
						col5.ParentObject = oTable;
						col5.Length = 0;
						col5.UseSearchOrder = 0;
						col5.ShowSearchOrder = 0;
						col5.DefaultValue = @"";
						col5.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col5);

						SchemaColumn col6 = new SchemaColumn();
						col6.Name = "VENDKEY";
						col6.CommonID = "Vendor";
						col6.DataType = "I";
						col6.ParentObject = oTable;
						col6.Length = 0;
						col6.UseSearchOrder = 0;
						col6.ShowSearchOrder = 0;
						col6.DefaultValue = @"";
						col6.HasCheckConstraint = false;
						col6.FKey = "Resources.VEND";
						col6.FKeyAsCommonID = "Resources.Vendor";
						col6.FKeyColName = "VENDKEY";
						col6.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("VENDKEY");
						oTable.Columns.Add("VENDKEY", col6);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;

		}

		/// <summary>
		/// Get table name of given FKCommonID child collection
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}// GetTableNameOfChildCollection

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			result = GetSchemaTable(out oTable);

			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}// getTheSchemaTable
		
		/// <summary>
		/// Sets object data value.
		/// </summary>
		/// <param name="name">data member name</param>
		/// <param name="value">value</param>
		public override Result SetDataValue(string name, object value)
		{
			Result	oResult = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if((string)value != this._vendorAttachmentBaseData.ADDBY)
						{
							this._vendorAttachmentBaseData.SetDirty("ADDBY");
							this._vendorAttachmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", this._vendorAttachmentBaseData.ADDBY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._vendorAttachmentBaseData.SetNull("ADDBY");
						}
						else
						{
							this._vendorAttachmentBaseData.SetNotNull("ADDBY");
						}
	  				}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if((DateTime)value != this._vendorAttachmentBaseData.ADDDTTM)
						{
							this._vendorAttachmentBaseData.SetDirty("ADDDTTM");
							this._vendorAttachmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._vendorAttachmentBaseData.ADDDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							this._vendorAttachmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._vendorAttachmentBaseData.SetNotNull("ADDDTTM");
						}
	  				}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "ATTCHMTKEY":

					if (value is int)
					{
						if((int)value != this._vendorAttachmentBaseData.ATTCHMTKEY)
						{
							this._vendorAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							this._vendorAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", this._vendorAttachmentBaseData.ATTCHMTKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._vendorAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							this._vendorAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
	  				}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "DEFATTCHMT":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if((string)value != this._vendorAttachmentBaseData.DEFATTCHMT)
						{
							this._vendorAttachmentBaseData.SetDirty("DEFATTCHMT");
							this._vendorAttachmentBaseData.DEFATTCHMT = (string)value;
							InternalOnPropertyChanged("DEFATTCHMT", this._vendorAttachmentBaseData.DEFATTCHMT);
						}
						if(Component.IsEmptyValue(value))
						{
							this._vendorAttachmentBaseData.SetNull("DEFATTCHMT");
						}
						else
						{
							this._vendorAttachmentBaseData.SetNotNull("DEFATTCHMT");
						}
	  				}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if((string)value != this._vendorAttachmentBaseData.MODBY)
						{
							this._vendorAttachmentBaseData.SetDirty("MODBY");
							this._vendorAttachmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", this._vendorAttachmentBaseData.MODBY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._vendorAttachmentBaseData.SetNull("MODBY");
						}
						else
						{
							this._vendorAttachmentBaseData.SetNotNull("MODBY");
						}
	  				}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if((DateTime)value != this._vendorAttachmentBaseData.MODDTTM)
						{
							this._vendorAttachmentBaseData.SetDirty("MODDTTM");
							this._vendorAttachmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._vendorAttachmentBaseData.MODDTTM);
						}
						if(Component.IsEmptyValue(value))
						{
							this._vendorAttachmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._vendorAttachmentBaseData.SetNotNull("MODDTTM");
						}
	  				}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "VENDKEY":

					if (value is int)
					{
						if((int)value != this._vendorAttachmentBaseData.VENDKEY)
						{
							this._vendorAttachmentBaseData.SetDirty("VENDKEY");
							IsValid = false;
							IsLoaded = false;
							this._vendorAttachmentBaseData.VENDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("VENDKEY", this._vendorAttachmentBaseData.VENDKEY);
						}
						if(Component.IsEmptyValue(value))
						{
							this._vendorAttachmentBaseData.SetNull("VENDKEY");
						}
						else
						{
							this._vendorAttachmentBaseData.SetNotNull("VENDKEY");
						}
	  				}
					else
					{
						oResult = new Result(28011, Welririx.Core.ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}// setDataValue

		/// <summary>
		/// Sets all data members to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._vendorAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			this._vendorAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._vendorAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			this._vendorAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			this._vendorAttachmentBaseData.MODBY = NullDefault.StringDefault;
			this._vendorAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._vendorAttachmentBaseData.VENDKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion 

		#region Public Class Methods 

		/// <summary>
		/// Data Storage class specific to VendorAttachmentBase
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class VendorAttachmentBaseData : ComponentData<VendorAttachmentBase.VendorAttachmentBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ATTCHMTKEY;
			public string DEFATTCHMT;
			public string MODBY;
			public DateTime MODDTTM;
			public int VENDKEY;

			public VendorAttachmentBaseData() : base(7)
			{
			}

			/// <summary>
			/// Maps a name value of the component to position  in the UnderlyingData array.
			/// If an invalid name, a value of -1 is returned
			/// </summary>
			/// <param name="name">property name</param>
			public override int GetColumnIndex(string name)
			{
				int iRet = -1;
				
				switch (name.ToUpper())
				{
					case "ADDBY":
						iRet = 0;
						break;
					case "ADDDTTM":
						iRet = 1;
						break;
					case "ATTCHMTKEY":
						iRet = 2;
						break;
					case "DEFATTCHMT":
						iRet = 3;
						break;
					case "MODBY":
						iRet = 4;
						break;
					case "MODDTTM":
						iRet = 5;
						break;
					case "VENDKEY":
						iRet = 6;
						break;
				}

				return iRet;
			}// GetColumnIndex

			protected override void Copy(VendorAttachmentBase.VendorAttachmentBaseData from, VendorAttachmentBase.VendorAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.VENDKEY = from.VENDKEY;
			}// Copy
		}// VendorAttachmentBaseData
	#endregion 
	}//VendorAttachmentBase
}//Welririx.Resources

using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;


namespace Welririx.Resources{
// BEGIN SCHEMA
    [GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class VendorBase : Welririx.Core.Business.Component, Welririx.Resources.IVendorBase
    {
        #region IVendorBase Members

        public VendorBase()
        : base()
        {
            m_sTableName = "VEND";
                        
            KeyColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODE"));
            
            SetDefaultValues();
        }

        public VendorBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
        {
            m_sTableName = "VEND";
                        
            KeyColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODE"));
            
            SetDefaultValues();
        }


        

        [GeneratedCodeAttribute("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class VendorBaseData : ComponentData<VendorBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int CNTCTKEY;
            public string CODE;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public string EXTID;
            public string MODBY;
            public System.DateTime MODDTTM;
            public int VENDKEY;
        
            public VendorBaseData(): base(12) {}
            

            public override int GetColumnIndex(string name)  
            {
                int rValue=-1;
                switch(name.ToUpper())
                {
                    case "ADDBY":rValue=0;break;
                    case "ADDDTTM":rValue=1;break;
                    case "CNTCTKEY":rValue=2;break;
                    case "CODE":rValue=3;break;
                    case "COMMENTS":rValue=4;break;
                    case "COMMENTS_SEARCH":rValue=5;break;
                    case "EFFDATE":rValue=6;break;
                    case "EXPDATE":rValue=7;break;
                    case "EXTID":rValue=8;break;
                    case "MODBY":rValue=9;break;
                    case "MODDTTM":rValue=10;break;
                    case "VENDKEY":rValue=11;break;
                }
                return rValue;
            }
            
            
            protected override void Copy(VendorBaseData from, VendorBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CNTCTKEY = from.CNTCTKEY;
                to.CODE = from.CODE;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.EXTID = from.EXTID;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.VENDKEY = from.VENDKEY;
            }
        }   
        private VendorBaseData _vendorBaseData = new VendorBaseData();
        /// Returns the underlying component data object for this component.
        /// This object is for internal use and should not be accessed manually.
        [ClientVisibility(ClientVisibility.VisibilityLevel.SYSTEM)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _vendorBaseData;
            }
        }

        /// Gets or sets the Vendor Code APIName:VENDOR.Code.
        ///     A unique alphanumeric string identifying the Vendor.
        public virtual string Code
        {

            get 
            {
                if (CanAutoLoad("CODE"))
                {
                    LoadByKey();
                }
                return _vendorBaseData.CODE;
            }

            set 
            {
                if (CanAutoLoad("CODE"))
                {
                    LoadByKey();
                }
                bool bIsDirty = false;
				if (_vendorBaseData.CODE != value)
				{
					_vendorBaseData.SetDirty("CODE");
                    bIsDirty = true;
					IsValid = false;
					
						if (IsEmptyValue(value))
						{
						    // Clear this child component.
							VendorKey = NullDefault.IntDefault;
						}

				}
				if (IsEmptyValue(value))
				{
					_vendorBaseData.SetNull("CODE");
					_vendorBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_vendorBaseData.SetNotNull("CODE");
					_vendorBaseData.CODE = value;
				}
                if(bIsDirty)
                {
                    InternalOnPropertyChanged("CODE", _vendorBaseData.CODE);
                }
            }

        }

        /// Gets or sets the Vendor Comments APIName:VENDOR.Comments.
        ///     Comments about the Vendor.
        public virtual string Comments
        {

            get 
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                return _vendorBaseData.COMMENTS;
            }

            set 
            {
                if (CanAutoLoad("COMMENTS"))
                {
                    LoadByKey();
                }
                bool bIsDirty = false;
				if (_vendorBaseData.COMMENTS != value)
				{
					_vendorBaseData.SetDirty("COMMENTS");
                    bIsDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_vendorBaseData.SetNull("COMMENTS");
					_vendorBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_vendorBaseData.SetNotNull("COMMENTS");
					_vendorBaseData.COMMENTS = value;
				}
                if(bIsDirty)
                {
                    InternalOnPropertyChanged("COMMENTS", _vendorBaseData.COMMENTS);
                }
            }

        }

        /// Gets or sets the Contact Key APIName:Contact.ContactKey.
        ///     A unique key identifying the Contact associated with the Vendor..
        public virtual Welririx.Resources.IContact Contact
        {

		    
            get 
            {
                if (CanAutoLoad("CNTCTKEY"))
                {
                    LoadByKey();
                }
                
            // BEGIN CALC PROPERTY BODY
                Result rslt = null;
                IComponent oChild = null;
                
                if(_vendorBaseData.CNTCTKEY == NullDefault.IntDefault)
                {
                    _vendorBaseData.CNTCTKEY = 1;
                    _vendorBaseData.SetNotNull("CNTCTKEY");
                }
                rslt = GetChild("Welririx.Resources.Contact", "Contact", ref oChild, true);

                if (rslt[0].Code == 30)
                {
                    // This is a new component.
                    ((IContactBase) oChild).ContactKey = _vendorBaseData.CNTCTKEY;
                }
                else if(oChild != null)
                {
                    _vendorBaseData.CNTCTKEY = ((IContactBase) oChild).ContactKey;
                    InternalOnPropertyChanged("CNTCTKEY", _vendorBaseData.CNTCTKEY);
                }
                
                return (IContact) oChild;
            // END CALC PROPERTY BODY
            }

		    
            set 
            {
                if (CanAutoLoad("CNTCTKEY"))
                {
                    LoadByKey();
                }
                bool bIsDirty = false;
                
				if (((value == null) && (_vendorBaseData.CNTCTKEY != NullDefault.IntDefault))
					|| ((value != null) && (_vendorBaseData.CNTCTKEY != value.ContactKey)))
				{
					_vendorBaseData.SetDirty("CNTCTKEY");
                    bIsDirty = true;
				}
				if (value == null || value.ContactKey == 0)
				{
					RemoveChild("Welririx.Resources.Contact", "Contact");
                    _vendorBaseData.CNTCTKEY = 1;
				}
				else
				{
					SetChild("Welririx.Resources.Contact", "Contact", value);
					_vendorBaseData.CNTCTKEY = value.ContactKey;
				}
				_vendorBaseData.SetNotNull("CNTCTKEY");
                
	           
                if(bIsDirty)
                {
                    InternalOnPropertyChanged("CNTCTKEY", _vendorBaseData.CNTCTKEY);
                }
            }

        }

        /// Gets or sets the Vendor EffectiveDate APIName:VENDOR.EffectiveDate.
        ///     The date this Vendor becomes effective.
        public virtual System.DateTime EffectiveDate
        {

            get 
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }
                return _vendorBaseData.EFFDATE;
            }

            set 
            {
                if (CanAutoLoad("EFFDATE"))
                {
                    LoadByKey();
                }
                bool bIsDirty = false;
				if (_vendorBaseData.EFFDATE != value)
				{
					_vendorBaseData.SetDirty("EFFDATE");
                    bIsDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_vendorBaseData.SetNull("EFFDATE");
					_vendorBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_vendorBaseData.SetNotNull("EFFDATE");
					_vendorBaseData.EFFDATE = value;
				}
                if(bIsDirty)
                {
                    InternalOnPropertyChanged("EFFDATE", _vendorBaseData.EFFDATE);
                }
            }

        }

        /// Gets or sets the Vendor ExpireDate APIName:VENDOR.ExpireDate.
        ///     The date this Vendor expires.
        public virtual System.DateTime ExpireDate
        {

            get 
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
                return _vendorBaseData.EXPDATE;
            }

            set 
            {
                if (CanAutoLoad("EXPDATE"))
                {
                    LoadByKey();
                }
                bool bIsDirty = false;
				if (_vendorBaseData.EXPDATE != value)
				{
					_vendorBaseData.SetDirty("EXPDATE");
                    bIsDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_vendorBaseData.SetNull("EXPDATE");
					_vendorBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_vendorBaseData.SetNotNull("EXPDATE");
					_vendorBaseData.EXPDATE = value;
				}
                if(bIsDirty)
                {
                    InternalOnPropertyChanged("EXPDATE", _vendorBaseData.EXPDATE);
                }
            }

        }

        /// Gets or sets the Vendor ExternalId APIName:VENDOR.ExternalId.
        ///     A free format field in which an external ID can be stored.
        public virtual string ExternalId
        {

            get 
            {
                if (CanAutoLoad("EXTID"))
                {
                    LoadByKey();
                }
                return _vendorBaseData.EXTID;
            }

            set 
            {
                if (CanAutoLoad("EXTID"))
                {
                    LoadByKey();
                }
                bool bIsDirty = false;
				if (_vendorBaseData.EXTID != value)
				{
					_vendorBaseData.SetDirty("EXTID");
                    bIsDirty = true;
				}
				if (IsEmptyValue(value))
				{
					_vendorBaseData.SetNull("EXTID");
					_vendorBaseData.EXTID = NullDefault.StringDefault;
				}
				else
				{
					_vendorBaseData.SetNotNull("EXTID");
					_vendorBaseData.EXTID = value;
				}
                if(bIsDirty)
                {
                    InternalOnPropertyChanged("EXTID", _vendorBaseData.EXTID);
                }
            }

        }

        /// Vendor.InvoiceCosts APIName:VEND.VendorKey.
        public virtual Welririx.Inventory.IInvoiceCostCollection InvoiceCosts
        {

		    
            get 
            {
                
            // BEGIN CHIL COLLECTION BODY
                IComponent oCollection = null;
                Result rslt = GetChild("Welririx.Inventory.InvoiceCostCollection", "InvoiceCosts", ref oCollection);
                if (rslt[0].Code == 30)
                {
                    // This is a new collection object.
                    ((Welririx.Inventory.IInvoiceCostCollectionBase) oCollection).Vendor = _vendorBaseData.VENDKEY;
                }
                return (Welririx.Inventory.IInvoiceCostCollection) oCollection;
            // END CHILD COLLECTION BODY
            }

        }

        /// Vendor.VendorAttachments APIName:VEND.VendorKey.
        public virtual Welririx.Resources.IVendorAttachmentCollection VendorAttachments
        {

		    
            get 
            {
                
            // BEGIN CHIL COLLECTION BODY
                IComponent oCollection = null;
                Result rslt = GetChild("Welririx.Resources.VendorAttachmentCollection", "VendorAttachments", ref oCollection);
                if (rslt[0].Code == 30)
                {
                    // This is a new collection object.
                    ((Welririx.Resources.IVendorAttachmentCollectionBase) oCollection).Vendor = _vendorBaseData.VENDKEY;
                }
                return (Welririx.Resources.IVendorAttachmentCollection) oCollection;
            // END CHILD COLLECTION BODY
            }

        }

        /// Vendor.VendorContact APIName:VEND.VendorKey.
        public virtual Welririx.Resources.IVendorContactCollection VendorContact
        {

		    
            get 
            {
                
            // BEGIN CHIL COLLECTION BODY
                IComponent oCollection = null;
                Result rslt = GetChild("Welririx.Resources.VendorContactCollection", "VendorContact", ref oCollection);
                if (rslt[0].Code == 30)
                {
                    // This is a new collection object.
                    ((Welririx.Resources.IVendorContactCollectionBase) oCollection).Vendor = _vendorBaseData.VENDKEY;
                }
                return (Welririx.Resources.IVendorContactCollection) oCollection;
            // END CHILD COLLECTION BODY
            }

        }

        /// Gets or sets the Vendor Key APIName:Vendor.VendorKey.
        ///     A unique key identifying the Vendor.
        public virtual int VendorKey
        {

            get 
            {
                
                return _vendorBaseData.VENDKEY;
            }

            set 
            {
                bool bNotifyParent = false;
                bool bIsDirty = false;
				if (_vendorBaseData.VENDKEY != value)
				{
					_vendorBaseData.SetDirty("VENDKEY");
                    bIsDirty = true;
					IsValid = false;
					IsLoaded = false;
					bNotifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_vendorBaseData.SetNull("VENDKEY");
					_vendorBaseData.VENDKEY = NullDefault.IntDefault;
				}
				else
				{
					_vendorBaseData.SetNotNull("VENDKEY");
					_vendorBaseData.VENDKEY = value;
				}
				if (bNotifyParent)
                {
                    NotifyParent();
                }
                if(bIsDirty)
                {
                    InternalOnPropertyChanged("VENDKEY", _vendorBaseData.VENDKEY);
                }
            }

        }

        /// Vendor.VendorManufacturers APIName:VEND.VendorKey.
        public virtual Welririx.Resources.IVendorManufacturerCollection VendorManufacturers
        {

		    
            get 
            {
                
            // BEGIN CHIL COLLECTION BODY
                IComponent oCollection = null;
                Result rslt = GetChild("Welririx.Resources.VendorManufacturerCollection", "VendorManufacturers", ref oCollection);
                if (rslt[0].Code == 30)
                {
                    // This is a new collection object.
                    ((Welririx.Resources.IVendorManufacturerCollectionBase) oCollection).Vendor = _vendorBaseData.VENDKEY;
                }
                return (Welririx.Resources.IVendorManufacturerCollection) oCollection;
            // END CHILD COLLECTION BODY
            }

        }

        #endregion
        #region IComponentBase Members
        
        /// Returns whether or not this component is currently effective.
        public override bool IsEffective
        {
            get
            {
                if ((this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= System.DateTime.Now.Date) &&
                (this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= System.DateTime.Now.Date))
                {
                    return true;
                }
                return false;
            }
        }

        // This function can be overridden to check a system license.
        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }


        protected override Result CheckAllRequired()
        {
            Result rslt = Result.Success;
            rslt = base.CheckAllRequired();
            if (IsNull("CODE"))
            {
                rslt = rslt.Add(new Result(1348001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Code", "Vendor")));
            }
            if (IsNull("VENDKEY") && ComponentStatus != ComponentProcessStatus.NEW)
            {
                rslt = rslt.Add(new Result(1348002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "VendorKey", "Vendor")));
            }
            return rslt;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result rslt = Result.Success;
            Result dbResult = Result.Success;
            rslt = base.CheckChildrenInDatabase();
            if (this.Contact != null)
            {
                dbResult = this.Contact.CheckInDatabase();
                if (dbResult.IsSuccess == false)
                {
                    rslt = rslt.Add(new Result(1348000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Contact")));
                    rslt = rslt.Add(dbResult);
                }
                else if (this.IsDirty("CNTCTKEY") && this.Contact.IsEffective == false && this.Contact.IsLoaded == true)
                {
                    rslt = rslt.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Contact")));
                }
                else
                {
                    this.Contact = this.Contact;
                }
            }
            return rslt;
        }

        public override object GetDataValue(string name)
        {
            object val = null;
            switch(name.ToUpper())
            {
                
                
                case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _vendorBaseData.ADDBY;
                    break;
                
                case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _vendorBaseData.ADDDTTM;
                    break;
                
                case "CNTCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _vendorBaseData.CNTCTKEY;
                    break;
                
                case "CODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _vendorBaseData.CODE;
                    break;
                
                case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _vendorBaseData.COMMENTS;
                    break;
                
                case "COMMENTS_SEARCH":
                    val = _vendorBaseData.COMMENTS_SEARCH;
                    break;
                
                case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _vendorBaseData.EFFDATE;
                    break;
                
                case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _vendorBaseData.EXPDATE;
                    break;
                
                case "EXTID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _vendorBaseData.EXTID;
                    break;
                
                case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _vendorBaseData.MODBY;
                    break;
                
                case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    val = _vendorBaseData.MODDTTM;
                    break;
                
                case "VENDKEY":
                    val = _vendorBaseData.VENDKEY;
                    break;
                
                default:
                    val = base.GetDataValue(name);
                    break;
            }
            
            return val;
        }

        // Function returns lists of foreign keys that are supposed to exist for this table
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result rslt = Result.Success;
            if (!oFKRelationships.ContainsKey("FK_VEND_CNTCTKEY1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_VEND_CNTCTKEY";
                oRelation.FromProdFamAndTable = "Resources.VEND";
                oRelation.FromKey = "CNTCTKEY";
                oRelation.ToProdFamAndTable = "Resources.CONTACT";
                oRelation.ToKey = "CNTCTKEY";
                oRelation.CommonID = "VendorContact";

                oFKRelationships.Add("FK_VEND_CNTCTKEY1", oRelation);
            }
            return rslt;
        }

        // Function that returns the schema for this component from db into a private SchemaTable object.
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result rslt = Result.Success;
            
            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "VEND";
                        oTable.Owner = "Resources";
                        oTable.CommonID = "Vendor";
                        oTable.ProductFamily = "Resources";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Resources.Vendor";
                        oTable.TableType = TableType.BASE;
                        
                        
                        SchemaColumn c;
                        

                        // VENDOR.ADDBY
                        c = new SchemaColumn();
                        c.Name = "ADDBY";
                        c.CommonID = "AddedBy";
                        c.DataType = "V";
                        c.ParentObject = oTable;
                        c.Length = 30;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("ADDBY", c);
                        
                        

                        // VENDOR.ADDDTTM
                        c = new SchemaColumn();
                        c.Name = "ADDDTTM";
                        c.CommonID = "AddedDateTime";
                        c.DataType = "T";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "GETDATE()";
                        c.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("ADDDTTM", c);
                        
                        

                        // VENDOR.CODE
                        c = new SchemaColumn();
                        c.Name = "CODE";
                        c.CommonID = "Code";
                        c.DataType = "V";
                        c.ParentObject = oTable;
                        c.Length = 100;
                        c.UseSearchOrder = 1;
                        c.ShowSearchOrder = 1;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        c.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("Code");
                        
                        oTable.Columns.Add("CODE", c);
                        
                        

                        // VENDOR.COMMENTS
                        c = new SchemaColumn();
                        c.Name = "COMMENTS";
                        c.CommonID = "Comments";
                        c.DataType = "L";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("COMMENTS", c);
                        
                        

                        // VENDOR.COMMENTS_SEARCH
                        c = new SchemaColumn();
                        c.Name = "COMMENTS_SEARCH";
                        c.CommonID = "";
                        c.DataType = "V";
                        c.ParentObject = oTable;
                        c.Length = 2000;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("COMMENTS_SEARCH", c);
                        
                        

                        // VENDOR.CNTCTKEY
                        c = new SchemaColumn();
                        c.Name = "CNTCTKEY";
                        c.CommonID = "Contact";
                        c.DataType = "I";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "1";
                        c.HasCheckConstraint = false;
                        c.FKey = "Resources.CONTACT";
                        c.FKeyAsCommonID = "Resources.Contact";
                        c.FKeyColName = "CNTCTKEY";
                        
                        oTable.Columns.Add("CNTCTKEY", c);
                        
                        

                        // VENDOR.EFFDATE
                        c = new SchemaColumn();
                        c.Name = "EFFDATE";
                        c.CommonID = "EffectiveDate";
                        c.DataType = "T";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 2;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("EFFDATE", c);
                        
                        

                        // VENDOR.EXPDATE
                        c = new SchemaColumn();
                        c.Name = "EXPDATE";
                        c.CommonID = "ExpireDate";
                        c.DataType = "T";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 3;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("EXPDATE", c);
                        
                        

                        // VENDOR.EXTID
                        c = new SchemaColumn();
                        c.Name = "EXTID";
                        c.CommonID = "ExternalId";
                        c.DataType = "V";
                        c.ParentObject = oTable;
                        c.Length = 100;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("EXTID", c);
                        
                        

                        // VENDOR.MODBY
                        c = new SchemaColumn();
                        c.Name = "MODBY";
                        c.CommonID = "LastModifiedBy";
                        c.DataType = "V";
                        c.ParentObject = oTable;
                        c.Length = 30;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("MODBY", c);
                        
                        

                        // VENDOR.MODDTTM
                        c = new SchemaColumn();
                        c.Name = "MODDTTM";
                        c.CommonID = "LastModifiedDateTime";
                        c.DataType = "T";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        
                        oTable.Columns.Add("MODDTTM", c);
                        
                        

                        // VENDOR.VENDKEY
                        c = new SchemaColumn();
                        c.Name = "VENDKEY";
                        c.CommonID = "VendorKey";
                        c.DataType = "I";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        c.Key = "PRIMARY";
						c.RefTable = "ZEQ_VEND";
                        oTable.PrimaryKeyColl.Add("VENDKEY");
                        
                        oTable.Columns.Add("VENDKEY", c);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            
            return rslt;
        }

        
        
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("InvoiceCosts")==0)
            {
                return "Inventory.InvoiceCost";
            }
            if (sFKCommonID.CompareTo("VendorAttachments")==0)
            {
                return "Resources.VendorAttachment";
            }
            if (sFKCommonID.CompareTo("VendorContact")==0)
            {
                return "Resources.VendorContact";
            }
            if (sFKCommonID.CompareTo("VendorManufacturers")==0)
            {
                return "Resources.VendorManufacturer";
            }
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result rslt = Result.Success;
            oTable = null;
            rslt = GetSchemaTable(out oTable);
            
            if (rslt.IsSuccess)
            {
                rslt = AppendParentClassColumnsToSchema(ref oTable);
            }
            return rslt;
        }
        
        public override Result SetDataValue(string name, object value)
        {
            Result rslt = Result.Success;
            switch(name.ToUpper())
            {
                
                
                
                case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _vendorBaseData.ADDBY)
						{
							_vendorBaseData.SetDirty("ADDBY");
							_vendorBaseData.ADDBY = (string)value;
		                    InternalOnPropertyChanged("ADDBY", _vendorBaseData.ADDBY);
						}
						
						if (IsEmptyValue(value))
						{
							_vendorBaseData.SetNull("ADDBY");
						}
						else
						{
							_vendorBaseData.SetNotNull("ADDBY");
						}
						break;
					}
					rslt = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); 
                    break;
                
                
                
                case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _vendorBaseData.ADDDTTM)
						{
							_vendorBaseData.SetDirty("ADDDTTM");
							_vendorBaseData.ADDDTTM = (System.DateTime)value;
		                    InternalOnPropertyChanged("ADDDTTM", _vendorBaseData.ADDDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_vendorBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_vendorBaseData.SetNotNull("ADDDTTM");
						}
						break;
					}
					rslt = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); 
                    break;
                
                
                
                case "CNTCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if ((int)value != _vendorBaseData.CNTCTKEY)
						{
							_vendorBaseData.SetDirty("CNTCTKEY");
							_vendorBaseData.CNTCTKEY = (int)value;
		                    InternalOnPropertyChanged("CNTCTKEY", _vendorBaseData.CNTCTKEY);
						}
						
						if (IsEmptyValue(value))
						{
							_vendorBaseData.SetNull("CNTCTKEY");
						}
						else
						{
							_vendorBaseData.SetNotNull("CNTCTKEY");
						}
						break;
					}
					rslt = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value))); 
                    break;
                
                
                
                case "CODE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _vendorBaseData.CODE)
						{
							_vendorBaseData.SetDirty("CODE");
							IsValid = false;
							_vendorBaseData.CODE = (string)value;
		                    InternalOnPropertyChanged("CODE", _vendorBaseData.CODE);
						
							if (IsEmptyValue(value))
							{
							    // Clear this child component.
								SetDataValue("VENDKEY", NullDefault.IntDefault);
							}
	
						}
						
						if (IsEmptyValue(value))
						{
							_vendorBaseData.SetNull("CODE");
						}
						else
						{
							_vendorBaseData.SetNotNull("CODE");
						}
						break;
					}
					rslt = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); 
                    break;
                
                
                
                case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _vendorBaseData.COMMENTS)
						{
							_vendorBaseData.SetDirty("COMMENTS");
							_vendorBaseData.COMMENTS = (string)value;
		                    InternalOnPropertyChanged("COMMENTS", _vendorBaseData.COMMENTS);
						}
						
						if (IsEmptyValue(value))
						{
							_vendorBaseData.SetNull("COMMENTS");
						}
						else
						{
							_vendorBaseData.SetNotNull("COMMENTS");
						}
						break;
					}
					rslt = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); 
                    break;
                
                
                
                case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _vendorBaseData.COMMENTS_SEARCH)
						{
							_vendorBaseData.SetDirty("COMMENTS_SEARCH");
							_vendorBaseData.COMMENTS_SEARCH = (string)value;
		                    InternalOnPropertyChanged("COMMENTS_SEARCH", _vendorBaseData.COMMENTS_SEARCH);
						}
						
						if (IsEmptyValue(value))
						{
							_vendorBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_vendorBaseData.SetNotNull("COMMENTS_SEARCH");
						}
						break;
					}
					rslt = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); 
                    break;
                
                
                
                case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _vendorBaseData.EFFDATE)
						{
							_vendorBaseData.SetDirty("EFFDATE");
							_vendorBaseData.EFFDATE = (System.DateTime)value;
		                    InternalOnPropertyChanged("EFFDATE", _vendorBaseData.EFFDATE);
						}
						
						if (IsEmptyValue(value))
						{
							_vendorBaseData.SetNull("EFFDATE");
						}
						else
						{
							_vendorBaseData.SetNotNull("EFFDATE");
						}
						break;
					}
					rslt = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); 
                    break;
                
                
                
                case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _vendorBaseData.EXPDATE)
						{
							_vendorBaseData.SetDirty("EXPDATE");
							_vendorBaseData.EXPDATE = (System.DateTime)value;
		                    InternalOnPropertyChanged("EXPDATE", _vendorBaseData.EXPDATE);
						}
						
						if (IsEmptyValue(value))
						{
							_vendorBaseData.SetNull("EXPDATE");
						}
						else
						{
							_vendorBaseData.SetNotNull("EXPDATE");
						}
						break;
					}
					rslt = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); 
                    break;
                
                
                
                case "EXTID":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _vendorBaseData.EXTID)
						{
							_vendorBaseData.SetDirty("EXTID");
							_vendorBaseData.EXTID = (string)value;
		                    InternalOnPropertyChanged("EXTID", _vendorBaseData.EXTID);
						}
						
						if (IsEmptyValue(value))
						{
							_vendorBaseData.SetNull("EXTID");
						}
						else
						{
							_vendorBaseData.SetNotNull("EXTID");
						}
						break;
					}
					rslt = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); 
                    break;
                
                
                
                case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _vendorBaseData.MODBY)
						{
							_vendorBaseData.SetDirty("MODBY");
							_vendorBaseData.MODBY = (string)value;
		                    InternalOnPropertyChanged("MODBY", _vendorBaseData.MODBY);
						}
						
						if (IsEmptyValue(value))
						{
							_vendorBaseData.SetNull("MODBY");
						}
						else
						{
							_vendorBaseData.SetNotNull("MODBY");
						}
						break;
					}
					rslt = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); 
                    break;
                
                
                
                case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _vendorBaseData.MODDTTM)
						{
							_vendorBaseData.SetDirty("MODDTTM");
							_vendorBaseData.MODDTTM = (System.DateTime)value;
		                    InternalOnPropertyChanged("MODDTTM", _vendorBaseData.MODDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_vendorBaseData.SetNull("MODDTTM");
						}
						else
						{
							_vendorBaseData.SetNotNull("MODDTTM");
						}
						break;
					}
					rslt = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); 
                    break;
                
                
                
                case "VENDKEY":
					if (value is int)
					{
						if ((int)value != _vendorBaseData.VENDKEY)
						{
							_vendorBaseData.SetDirty("VENDKEY");
							IsValid = false;
							IsLoaded = false;
							_vendorBaseData.VENDKEY = (int)value;
                            NotifyParent();
							
							InternalOnPropertyChanged("VENDKEY", _vendorBaseData.VENDKEY);
						}
						if (IsEmptyValue(value))
						{
							_vendorBaseData.SetNull("VENDKEY");
						}
						else
						{
							_vendorBaseData.SetNotNull("VENDKEY");
						}
						break;
					}
					rslt = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value))); 
                    break;
                
                default:
                    rslt = base.SetDataValue(name, value);
                    break;
            }
            return rslt;
        }

        // This function sets the all properties to default values.
        public override void SetDefaultValues()
        {
            _vendorBaseData.ADDBY = NullDefault.StringDefault;
            _vendorBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _vendorBaseData.CNTCTKEY = NullDefault.IntDefault;
            _vendorBaseData.CODE = NullDefault.StringDefault;
            _vendorBaseData.COMMENTS = NullDefault.StringDefault;
            _vendorBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _vendorBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _vendorBaseData.EXTID = NullDefault.StringDefault;
            _vendorBaseData.MODBY = NullDefault.StringDefault;
            _vendorBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _vendorBaseData.VENDKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        #endregion
        
        
    }
// END SCHEMA
}

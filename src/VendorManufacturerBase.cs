#pragma warning disable 1591

namespace Welririx.Resources {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class VendorManufacturerBase : Welririx.Core.Business.LinkComponent, IVendorManufacturerBase {
        
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        
        private static object m_SchemaTableSync = new object();
        
        private VendorManufacturerBaseData _vendorManufacturerBaseData = new VendorManufacturerBaseData();
        
        public VendorManufacturerBase() {
            m_sTableName = "VENDMFGX";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "VENDMFGKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "MFGKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "VENDKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("MFGKEY", "MFGKEY", "MFG"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));
            SetDefaultValues();
        }
        
        public VendorManufacturerBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            m_sTableName = "VENDMFGX";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "VENDMFGKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "MFGKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "VENDKEY"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("MFGKEY", "MFGKEY", "MFG"));
            this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));
            SetDefaultValues();
        }
        
        public virtual IManufacturer Manufacturer {
            get {
                if (this.CanAutoLoad("MFGKEY")) {
                    this.LoadByKey();
                }
                Welririx.Core.Result r = null;
                Welririx.Core.Business.IComponent component = null;
                if ((this._vendorManufacturerBaseData.MFGKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._vendorManufacturerBaseData.MFGKEY = 1;
                    this._vendorManufacturerBaseData.SetNotNull("MFGKEY");
                }
                r = this.GetChild("Welririx.Resources.Manufacturer", "Manufacturer", ref component, true);
                if ((r[0].Code == 30)) {
                    ((IManufacturerBase)(component)).ManufacturerKey = this._vendorManufacturerBaseData.MFGKEY;
                }
                else if ((null != component)) {
                    this._vendorManufacturerBaseData.MFGKEY = ((IManufacturerBase)(component)).ManufacturerKey;
                    this.InternalOnPropertyChanged("MFGKEY", this._vendorManufacturerBaseData.MFGKEY);
                }
                return ((IManufacturer)(component));
            }
            set {
                if (this.CanAutoLoad("MFGKEY")) {
                    this.LoadByKey();
                }
                bool isDirty = false;
                if ((((null == value) 
                            && (this._vendorManufacturerBaseData.MFGKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((null != value) 
                            && (this._vendorManufacturerBaseData.MFGKEY != value.ManufacturerKey)))) {
                    this._vendorManufacturerBaseData.SetDirty("MFGKEY");
                    isDirty = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        this.VendMfgKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (((null == value) 
                            || (value.ManufacturerKey == 0))) {
                    this.RemoveChild("Welririx.Resources.Manufacturer", "Manufacturer");
                    this._vendorManufacturerBaseData.MFGKEY = 1;
                }
                else {
                    this.SetChild("Welririx.Resources.Manufacturer", "Manufacturer", value);
                    this._vendorManufacturerBaseData.MFGKEY = value.ManufacturerKey;
                }
                this._vendorManufacturerBaseData.SetNotNull("MFGKEY");
                if (isDirty) {
                    this.InternalOnPropertyChanged("MFGKEY", this._vendorManufacturerBaseData.MFGKEY);
                }
            }
        }
        
        public virtual int VendMfgKey {
            get {
                return this._vendorManufacturerBaseData.VENDMFGKEY;
            }
            set {
                bool notifyParent = false;
                bool isDirty = false;
                if ((this._vendorManufacturerBaseData.VENDMFGKEY != value)) {
                    this._vendorManufacturerBaseData.SetDirty("VENDMFGKEY");
                    isDirty = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    notifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                    this._vendorManufacturerBaseData.SetNull("VENDMFGKEY");
                    this._vendorManufacturerBaseData.VENDMFGKEY = Welririx.Core.Business.NullDefault.IntDefault;
                }
                else {
                    this._vendorManufacturerBaseData.SetNotNull("VENDMFGKEY");
                    this._vendorManufacturerBaseData.VENDMFGKEY = value;
                }
                if (notifyParent) {
                    this.NotifyParent();
                }
                if (isDirty) {
                    this.InternalOnPropertyChanged("VENDMFGKEY", this._vendorManufacturerBaseData.VENDMFGKEY);
                }
            }
        }
        
        public virtual IVendor Vendor {
            get {
                if (this.CanAutoLoad("VENDKEY")) {
                    this.LoadByKey();
                }
                Welririx.Core.Result r = null;
                Welririx.Core.Business.IComponent component = null;
                if ((this._vendorManufacturerBaseData.VENDKEY == Welririx.Core.Business.NullDefault.IntDefault)) {
                    this._vendorManufacturerBaseData.VENDKEY = 1;
                    this._vendorManufacturerBaseData.SetNotNull("VENDKEY");
                }
                r = this.GetChild("Welririx.Resources.Vendor", "Vendor", ref component, true);
                if ((r[0].Code == 30)) {
                    ((IVendorBase)(component)).VendorKey = this._vendorManufacturerBaseData.VENDKEY;
                }
                else if ((null != component)) {
                    this._vendorManufacturerBaseData.VENDKEY = ((IVendorBase)(component)).VendorKey;
                    this.InternalOnPropertyChanged("VENDKEY", this._vendorManufacturerBaseData.VENDKEY);
                }
                return ((IVendor)(component));
            }
            set {
                if (this.CanAutoLoad("VENDKEY")) {
                    this.LoadByKey();
                }
                bool isDirty = false;
                if ((((null == value) 
                            && (this._vendorManufacturerBaseData.VENDKEY != Welririx.Core.Business.NullDefault.IntDefault)) 
                            || ((null != value) 
                            && (this._vendorManufacturerBaseData.VENDKEY != value.VendorKey)))) {
                    this._vendorManufacturerBaseData.SetDirty("VENDKEY");
                    isDirty = true;
                    this.IsValid = false;
                    if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                        this.VendMfgKey = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                }
                if (((null == value) 
                            || (value.VendorKey == 0))) {
                    this.RemoveChild("Welririx.Resources.Vendor", "Vendor");
                    this._vendorManufacturerBaseData.VENDKEY = 1;
                }
                else {
                    this.SetChild("Welririx.Resources.Vendor", "Vendor", value);
                    this._vendorManufacturerBaseData.VENDKEY = value.VendorKey;
                }
                this._vendorManufacturerBaseData.SetNotNull("VENDKEY");
                if (isDirty) {
                    this.InternalOnPropertyChanged("VENDKEY", this._vendorManufacturerBaseData.VENDKEY);
                }
            }
        }
        
        public override string SystemLicense {
            get {
                return "";
            }
        }
        
        [Welririx.Core.Attributes.ClientVisibility((Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public))]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return this._vendorManufacturerBaseData;
            }
        }
        
        protected override Welririx.Core.Result CheckAllRequired() {
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            Welririx.Core.Result rChild = Welririx.Core.Result.Success;
            r = base.CheckAllRequired();
            if ((null != this.Manufacturer)) {
                rChild = this.Manufacturer.CheckRequiredIDs();
            }
            if (((this.Manufacturer.IsNullRec 
                        || (this.IsNull("MFGKEY") || !rChild.IsSuccess)) 
                        || (this.ComponentStatus == Welririx.Core.Data.ComponentProcessStatus.Transient))) {
                r = r.Add(rChild);
                r = r.Add(new Welririx.Core.Result(1350000, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {
                            "Manufacturer",
                            "VendorManufacturer"})));
            }
            if ((this.IsNull("VENDMFGKEY") 
                        && (this.ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Visiting))) {
                r = r.Add(new Welririx.Core.Result(1350004, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {
                            "VendMfgKey",
                            "VendorManufacturer"})));
            }
            if ((null != this.Vendor)) {
                rChild = this.Vendor.CheckRequiredIDs();
            }
            if (((this.Vendor.IsNullRec 
                        || (this.IsNull("VENDKEY") || !rChild.IsSuccess)) 
                        || (this.ComponentStatus == Welririx.Core.Data.ComponentProcessStatus.Transient))) {
                r = r.Add(rChild);
                r = r.Add(new Welririx.Core.Result(1350002, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorRequired", new string[] {
                            "Vendor",
                            "VendorManufacturer"})));
            }
            return r;
        }
        
        protected override Welririx.Core.Result CheckChildrenInDatabase() {
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            Welririx.Core.Result rChild = Welririx.Core.Result.Success;
            r = base.CheckChildrenInDatabase();
            if ((null != this.Manufacturer)) {
                rChild = this.Manufacturer.CheckInDatabase();
                if ((false == rChild.IsSuccess)) {
                    r = r.Add(new Welririx.Core.Result(1350001, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "Manufacturer"})));
                    r = r.Add(rChild);
                }
                else  {
                    if ((this.IsDirty("MFGKEY") 
                                && (this.Manufacturer.IsEffective == false))) {
                        if (this.Manufacturer.IsLoaded) {
                            r = r.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "Manufacturer"})));
                        }
                    }
                    else  {
                        this.Manufacturer = this.Manufacturer;
                    }
                }
            }
            if ((null != this.Vendor)) {
                rChild = this.Vendor.CheckInDatabase();
                if ((false == rChild.IsSuccess)) {
                    r = r.Add(new Welririx.Core.Result(1350003, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                    "Vendor"})));
                    r = r.Add(rChild);
                }
                else  {
                    if ((this.IsDirty("VENDKEY") 
                                && (this.Vendor.IsEffective == false))) {
                        if (this.Vendor.IsLoaded) {
                            r = r.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", new string[] {
                                            "Vendor"})));
                        }
                    }
                    else  {
                        this.Vendor = this.Vendor;
                    }
                }
            }
            return r;
        }
        
        public override object GetDataValue(string name) {
            object oReturnValue = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._vendorManufacturerBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._vendorManufacturerBaseData.ADDDTTM;
                    break;
                case "MFGKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._vendorManufacturerBaseData.MFGKEY;
                    break;
                case "MODBY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._vendorManufacturerBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._vendorManufacturerBaseData.MODDTTM;
                    break;
                case "VENDKEY":
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
                    oReturnValue = this._vendorManufacturerBaseData.VENDKEY;
                    break;
                case "VENDMFGKEY":
                    oReturnValue = this._vendorManufacturerBaseData.VENDMFGKEY;
                    break;
                default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }
            return oReturnValue;
        }
        
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            if ((null != oFKRelationships) 
                        && (false == oFKRelationships.ContainsKey("FK_VENDMFGX_MFGKEY1"))) {
                Welririx.Core.Data.CRelation cRelation1;
                cRelation1 = new Welririx.Core.Data.CRelation();
                cRelation1.Name = "FK_VENDMFGX_MFGKEY";
                cRelation1.FromProdFamAndTable = "Resources.VENDMFGX";
                cRelation1.FromKey = "MFGKEY";
                cRelation1.ToProdFamAndTable = "Resources.MFG";
                cRelation1.ToKey = "MFGKEY";
                cRelation1.CommonID = "VendorManufacturers";
                oFKRelationships.Add("FK_VENDMFGX_MFGKEY1", cRelation1);
            }
            if ((null != oFKRelationships) 
                        && (false == oFKRelationships.ContainsKey("FK_VENDMFGX_VENDKEY1"))) {
                Welririx.Core.Data.CRelation cRelation2;
                cRelation2 = new Welririx.Core.Data.CRelation();
                cRelation2.Name = "FK_VENDMFGX_VENDKEY";
                cRelation2.FromProdFamAndTable = "Resources.VENDMFGX";
                cRelation2.FromKey = "VENDKEY";
                cRelation2.ToProdFamAndTable = "Resources.VEND";
                cRelation2.ToKey = "VENDKEY";
                cRelation2.CommonID = "VendorManufacturers";
                oFKRelationships.Add("FK_VENDMFGX_VENDKEY1", cRelation2);
            }
            return r;
        }
        
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            if ((null == m_SchemaTable)) {
                lock (m_SchemaTableSync) {
                    if ((null == m_SchemaTable)) {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "VENDMFGX";
                        oTable.Owner = "Resources";
                        oTable.CommonID = "VendorManufacturer";
                        oTable.ProductFamily = "Resources";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Resources.VendorManufacturer";
                        oTable.TableType = Welririx.Core.Data.TableType.Matrix;
                        Welririx.Core.Data.SchemaColumn oColumn1;
                        oColumn1 = new Welririx.Core.Data.SchemaColumn();
                        oColumn1.Name = "ADDBY";
                        oColumn1.CommonID = "AddedBy";
                        oColumn1.DataType = "V";
                        oColumn1.ParentObject = oTable;
                        oColumn1.Length = 30;
                        oColumn1.UseSearchOrder = 0;
                        oColumn1.ShowSearchOrder = 0;
                        oColumn1.DefaultValue = "";
                        oColumn1.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn1);
                        Welririx.Core.Data.SchemaColumn oColumn2;
                        oColumn2 = new Welririx.Core.Data.SchemaColumn();
                        oColumn2.Name = "ADDDTTM";
                        oColumn2.CommonID = "AddedDateTime";
                        oColumn2.DataType = "T";
                        oColumn2.ParentObject = oTable;
                        oColumn2.Length = 0;
                        oColumn2.UseSearchOrder = 0;
                        oColumn2.ShowSearchOrder = 0;
                        oColumn2.DefaultValue = "GETDATE()";
                        oColumn2.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn2);
                        Welririx.Core.Data.SchemaColumn oColumn3;
                        oColumn3 = new Welririx.Core.Data.SchemaColumn();
                        oColumn3.Name = "MODBY";
                        oColumn3.CommonID = "LastModifiedBy";
                        oColumn3.DataType = "V";
                        oColumn3.ParentObject = oTable;
                        oColumn3.Length = 30;
                        oColumn3.UseSearchOrder = 0;
                        oColumn3.ShowSearchOrder = 0;
                        oColumn3.DefaultValue = "";
                        oColumn3.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn3);
                        Welririx.Core.Data.SchemaColumn oColumn4;
                        oColumn4 = new Welririx.Core.Data.SchemaColumn();
                        oColumn4.Name = "MODDTTM";
                        oColumn4.CommonID = "LastModifiedDateTime";
                        oColumn4.DataType = "T";
                        oColumn4.ParentObject = oTable;
                        oColumn4.Length = 0;
                        oColumn4.UseSearchOrder = 0;
                        oColumn4.ShowSearchOrder = 0;
                        oColumn4.DefaultValue = "";
                        oColumn4.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn4);
                        Welririx.Core.Data.SchemaColumn oColumn5;
                        oColumn5 = new Welririx.Core.Data.SchemaColumn();
                        oColumn5.Name = "MFGKEY";
                        oColumn5.CommonID = "Manufacturer";
                        oColumn5.DataType = "I";
                        oColumn5.ParentObject = oTable;
                        oColumn5.Length = 0;
                        oColumn5.UseSearchOrder = 0;
                        oColumn5.ShowSearchOrder = 0;
                        oColumn5.DefaultValue = "1";
                        oColumn5.HasCheckConstraint = false;
                        oColumn5.FKey = "Resources.MFG";
                        oColumn5.FKeyAsCommonID = "Resources.Manufacturer";
                        oColumn5.FKeyColName = "MFGKEY";
                        oColumn5.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("Manufacturer");
                        oTable.Columns.Add("MFGKEY", oColumn5);
                        Welririx.Core.Data.SchemaColumn oColumn6;
                        oColumn6 = new Welririx.Core.Data.SchemaColumn();
                        oColumn6.Name = "VENDMFGKEY";
                        oColumn6.CommonID = "VendMfgKey";
                        oColumn6.DataType = "I";
                        oColumn6.ParentObject = oTable;
                        oColumn6.Length = 0;
                        oColumn6.UseSearchOrder = 0;
                        oColumn6.ShowSearchOrder = 0;
                        oColumn6.DefaultValue = "";
                        oColumn6.HasCheckConstraint = false;
                        oColumn6.Key = "PRIMARY";
                        oColumn6.RefTable = "ZEQ_VENDMFGX";
                        oTable.PrimaryKeyColl.Add("VENDMFGKEY");
                        oTable.Columns.Add("VENDMFGKEY", oColumn6);
                        Welririx.Core.Data.SchemaColumn oColumn7;
                        oColumn7 = new Welririx.Core.Data.SchemaColumn();
                        oColumn7.Name = "VENDKEY";
                        oColumn7.CommonID = "Vendor";
                        oColumn7.DataType = "I";
                        oColumn7.ParentObject = oTable;
                        oColumn7.Length = 0;
                        oColumn7.UseSearchOrder = 0;
                        oColumn7.ShowSearchOrder = 0;
                        oColumn7.DefaultValue = "1";
                        oColumn7.HasCheckConstraint = false;
                        oColumn7.FKey = "Resources.VEND";
                        oColumn7.FKeyAsCommonID = "Resources.Vendor";
                        oColumn7.FKeyColName = "VENDKEY";
                        oColumn7.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("Vendor");
                        oTable.Columns.Add("VENDKEY", oColumn7);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return r;
        }
        
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            return null;
        }
        
        protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            oTable = null;
            r = GetSchemaTable(out oTable);
            if ((true == r.IsSuccess)) {
                r = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return r;
        }
        
        public override Welririx.Core.Result SetDataValue(string name, object value) {
            Welririx.Core.Result r = Welririx.Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    // Load if appropriate.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
        
                    // Finally, check the data and set the value.
                    if ((value is string)) {
                        // Special Case: No change
                        if (((string)(value) != this._vendorManufacturerBaseData.ADDBY)) {
                            this._vendorManufacturerBaseData.SetDirty("ADDBY");
                            this._vendorManufacturerBaseData.ADDBY = ((string)(value));
                            this.InternalOnPropertyChanged("ADDBY", this._vendorManufacturerBaseData.ADDBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._vendorManufacturerBaseData.SetNull("ADDBY");
                        }
                        else {
                            this._vendorManufacturerBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        r = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    // Load if appropriate.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
        
                    // Finally, check the data and set the value.
                    if ((value is System.DateTime)) {
                        // Special Case: No change
                        if (((System.DateTime)(value) != this._vendorManufacturerBaseData.ADDDTTM)) {
                            this._vendorManufacturerBaseData.SetDirty("ADDDTTM");
                            this._vendorManufacturerBaseData.ADDDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("ADDDTTM", this._vendorManufacturerBaseData.ADDDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._vendorManufacturerBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            this._vendorManufacturerBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        r = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MFGKEY":
                    // Load if appropriate.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
        
                    // Finally, check the data and set the value.
                    if ((value is int)) {
                        // Special Case: No change
                        if (((int)(value) != this._vendorManufacturerBaseData.MFGKEY)) {
                            this._vendorManufacturerBaseData.SetDirty("MFGKEY");
                            this.IsValid = false;
                            this._vendorManufacturerBaseData.MFGKEY = ((int)(value));
                            this.InternalOnPropertyChanged("MFGKEY", this._vendorManufacturerBaseData.MFGKEY);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                                this.SetDataValue("VENDMFGKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._vendorManufacturerBaseData.SetNull("MFGKEY");
                        }
                        else {
                            this._vendorManufacturerBaseData.SetNotNull("MFGKEY");
                        }
                    }
                    else {
                        r = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    // Load if appropriate.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
        
                    // Finally, check the data and set the value.
                    if ((value is string)) {
                        // Special Case: No change
                        if (((string)(value) != this._vendorManufacturerBaseData.MODBY)) {
                            this._vendorManufacturerBaseData.SetDirty("MODBY");
                            this._vendorManufacturerBaseData.MODBY = ((string)(value));
                            this.InternalOnPropertyChanged("MODBY", this._vendorManufacturerBaseData.MODBY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._vendorManufacturerBaseData.SetNull("MODBY");
                        }
                        else {
                            this._vendorManufacturerBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        r = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    // Load if appropriate.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
        
                    // Finally, check the data and set the value.
                    if ((value is System.DateTime)) {
                        // Special Case: No change
                        if (((System.DateTime)(value) != this._vendorManufacturerBaseData.MODDTTM)) {
                            this._vendorManufacturerBaseData.SetDirty("MODDTTM");
                            this._vendorManufacturerBaseData.MODDTTM = ((System.DateTime)(value));
                            this.InternalOnPropertyChanged("MODDTTM", this._vendorManufacturerBaseData.MODDTTM);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._vendorManufacturerBaseData.SetNull("MODDTTM");
                        }
                        else {
                            this._vendorManufacturerBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        r = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "VENDKEY":
                    // Load if appropriate.
                    if (this.CanAutoLoad(name)) {
                        this.LoadByKey();
                    }
        
                    // Finally, check the data and set the value.
                    if ((value is int)) {
                        // Special Case: No change
                        if (((int)(value) != this._vendorManufacturerBaseData.VENDKEY)) {
                            this._vendorManufacturerBaseData.SetDirty("VENDKEY");
                            this.IsValid = false;
                            this._vendorManufacturerBaseData.VENDKEY = ((int)(value));
                            this.InternalOnPropertyChanged("VENDKEY", this._vendorManufacturerBaseData.VENDKEY);
                            if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                                this.SetDataValue("VENDMFGKEY", Welririx.Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._vendorManufacturerBaseData.SetNull("VENDKEY");
                        }
                        else {
                            this._vendorManufacturerBaseData.SetNotNull("VENDKEY");
                        }
                    }
                    else {
                        r = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                case "VENDMFGKEY":
                    // Finally, check the data and set the value.
                    if ((value is int)) {
                        // Special Case: No change
                        if (((int)(value) != this._vendorManufacturerBaseData.VENDMFGKEY)) {
                            this._vendorManufacturerBaseData.SetDirty("VENDMFGKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            this._vendorManufacturerBaseData.VENDMFGKEY = ((int)(value));
                            this.NotifyParent();
                            this.InternalOnPropertyChanged("VENDMFGKEY", this._vendorManufacturerBaseData.VENDMFGKEY);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value)) {
                            this._vendorManufacturerBaseData.SetNull("VENDMFGKEY");
                        }
                        else {
                            this._vendorManufacturerBaseData.SetNotNull("VENDMFGKEY");
                        }
                    }
                    else {
                        r = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        System.Convert.ToString(value)}));
                    }
                    break;
                default:
                    r = base.SetDataValue(name, value);
                    break;
            }
            return r;
        }
        
        public override void SetDefaultValues() {
            this._vendorManufacturerBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._vendorManufacturerBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._vendorManufacturerBaseData.MFGKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._vendorManufacturerBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._vendorManufacturerBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._vendorManufacturerBaseData.VENDKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._vendorManufacturerBaseData.VENDMFGKEY = Welririx.Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class VendorManufacturerBaseData : Welririx.Core.Business.ComponentData<VendorManufacturerBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public int MFGKEY;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public int VENDKEY;
            
            public int VENDMFGKEY;
            
            public VendorManufacturerBaseData() : 
                    base(7) {
            }
            
            public override int GetColumnIndex(string name) {
                int nIndex = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        nIndex = 0;
                        break;
                    case "ADDDTTM":
                        nIndex = 1;
                        break;
                    case "MFGKEY":
                        nIndex = 2;
                        break;
                    case "MODBY":
                        nIndex = 3;
                        break;
                    case "MODDTTM":
                        nIndex = 4;
                        break;
                    case "VENDKEY":
                        nIndex = 5;
                        break;
                    case "VENDMFGKEY":
                        nIndex = 6;
                        break;
                }
                return nIndex;
            }
            
            protected override void Copy(VendorManufacturerBaseData from, VendorManufacturerBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.MFGKEY = from.MFGKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.VENDKEY = from.VENDKEY;
                to.VENDMFGKEY = from.VENDMFGKEY;
            }
        }
    }
}

#pragma warning restore 1591

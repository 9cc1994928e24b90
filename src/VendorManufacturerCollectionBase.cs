using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using System.CodeDom.Compiler;
namespace Welririx.Resources {
	/// <summary>
	/// <para>The base collection class containing VendorManufacturer objects.
	///    This is the VEND.VENDMFGX collection file.</para>
	/// <para>Implement constructor logic in the VendorManufacturerCollection.cs file
	///    Define or override class methods and properties in VendorManufacturerCollectionBase.cs
    ///    These files will be overwritten upon install.
	/// </para>
	/// </summary>
    /// 
    [GeneratedCode("Business Object Generator Rev 8.4.0.0", "8.4.0.0")]
	public class VendorManufacturerCollectionBase : LinkComponentCollection, IVendorManufacturerCollectionBase {
	
		#region Base Class Member Variables
		
		/// <summary>
		/// Instance of the Data class holding all fields and their values for the collection.
		/// </summary>
		private VendorManufacturerBase.VendorManufacturerBaseData _vendorManufacturerBaseData=new VendorManufacturerBase.VendorManufacturerBaseData();

		#endregion


		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		public VendorManufacturerCollectionBase() : base() {
			m_sTableName = "VENDMFGX";
			KeyColumns.Add(new DBRef(m_sTableName, "VENDMFGKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "MFGKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
			ParentLinkages.Add(new DBParentLinkage("MFGKEY", "MFGKEY", "MFG"));
			ParentLinkages.Add(new DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info">A SerializationInfo instance.</param>
		/// <param name="context">A StreamingContext instance.</param>
		public VendorManufacturerCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "VENDMFGX";
			KeyColumns.Add(new DBRef(m_sTableName, "VENDMFGKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "MFGKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
			ParentLinkages.Add(new DBParentLinkage("MFGKEY", "MFGKEY", "MFG"));
			ParentLinkages.Add(new DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));
			SetDefaultValues();
		}		

		#endregion

		#region Base Class Abstract Property Implementations

		/// <summary>
		/// Gets the string value of the fully name-spaced path to the child object.
		/// </summary>
		/// <value>A string value.</value>
		protected override string ChildMoniker { get { return "Welririx.Resources.VendorManufacturer"; } }

		/// <summary>
		/// Defines the MFGKEY (MFG Key)property.
		/// </summary>
		/// <value>A data value of system type int.<para>Maps to column name MFGKEY of type int in table VENDMFGX.</para></value>
		public virtual int Manufacturer {
			get {
				if (CanAutoLoad("MFGKEY"))
					LoadByKey();
return _vendorManufacturerBaseData.MFGKEY;
			}
			set {
				if (CanAutoLoad("MFGKEY"))
					LoadByKey();
				bool bMustNotify=false;
				if (_vendorManufacturerBaseData.MFGKEY != value) {
					_vendorManufacturerBaseData.SetDirty("MFGKEY");
					bMustNotify=true;
					this.IsValid = false;
					if(IsEmptyValue(value))
						this.VendMfgKey = NullDefault.IntDefault;
				}
				if (IsEmptyValue(value)) {
					_vendorManufacturerBaseData.SetNull("MFGKEY");
					_vendorManufacturerBaseData.MFGKEY= NullDefault.IntDefault;
				} else {
					_vendorManufacturerBaseData.SetNotNull("MFGKEY");
					_vendorManufacturerBaseData.MFGKEY =value;
				}
				if (bMustNotify)
					InternalOnPropertyChanged("MFGKEY", _vendorManufacturerBaseData.MFGKEY);
			}
		}

		/// <summary>
		/// Defines the VENDMFGKEY (VEND.VENDMFGX Primary Key)property.
		/// </summary>
		/// <value>A data value of system type int.<para>Maps to column name VENDMFGKEY of type int in table VENDMFGX.</para></value>
		public virtual int VendMfgKey {
			get {

return _vendorManufacturerBaseData.VENDMFGKEY;
			}
			set {

				bool bNotifyParent=false,bIsDirty=false;
				if (_vendorManufacturerBaseData.VENDMFGKEY != value) {
					_vendorManufacturerBaseData.SetDirty("VENDMFGKEY");
					bIsDirty=true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent=true;
					}
				if (IsEmptyValue(value)) {
					_vendorManufacturerBaseData.SetNull("VENDMFGKEY");
					_vendorManufacturerBaseData.VENDMFGKEY= NullDefault.IntDefault;
				} else {
					_vendorManufacturerBaseData.SetNotNull("VENDMFGKEY");
					_vendorManufacturerBaseData.VENDMFGKEY =value;
				}
				if (bNotifyParent)
					NotifyParent();  // Notify Parent if a primary key column has changed.
				if (bIsDirty)
					InternalOnPropertyChanged("VENDMFGKEY", _vendorManufacturerBaseData.VENDMFGKEY);
			}
		}

		/// <summary>
		/// Defines the VENDKEY (Vendor Key)property.
		/// </summary>
		/// <value>A data value of system type int.<para>Maps to column name VENDKEY of type int in table VENDMFGX.</para></value>
		public virtual int Vendor {
			get {
				if (CanAutoLoad("VENDKEY"))
					LoadByKey();
return _vendorManufacturerBaseData.VENDKEY;
			}
			set {
				if (CanAutoLoad("VENDKEY"))
					LoadByKey();
				bool bMustNotify=false;
				if (_vendorManufacturerBaseData.VENDKEY != value) {
					_vendorManufacturerBaseData.SetDirty("VENDKEY");
					bMustNotify=true;
					this.IsValid = false;
					if(IsEmptyValue(value))
						this.VendMfgKey = NullDefault.IntDefault;
				}
				if (IsEmptyValue(value)) {
					_vendorManufacturerBaseData.SetNull("VENDKEY");
					_vendorManufacturerBaseData.VENDKEY= NullDefault.IntDefault;
				} else {
					_vendorManufacturerBaseData.SetNotNull("VENDKEY");
					_vendorManufacturerBaseData.VENDKEY =value;
				}
				if (bMustNotify)
					InternalOnPropertyChanged("VENDKEY", _vendorManufacturerBaseData.VENDKEY);
			}
		}


		/// <summary>
		/// Gets the name of the system license that applies to this collection.
		/// </summary>
		public override string SystemLicense {
			get { return NameConstants.Licenses.RESOURCES;}
		}

		#endregion

		#region Base Class Interface Implementations
		/// <summary>
		/// Gets the object containing all the fields, and methods to access and manipulate this data for this instance.
		/// </summary>
		/// <value>A ComponentData instance reference.</value>
  [ClientVisibility(ClientVisibility.VisibilityLevel.NONE)]
		public override IComponentData UnderlyingDataStore {
			get { return _vendorManufacturerBaseData; }
		}
		/// <summary>
		/// Gets the value of a field or variable identified by its name.
		/// </summary>
		/// <param name="name">The name of the member to get.</param>
		/// <returns>The value of the member, if found.  Otherwise, the value returned by the base class.</returns>
        public override object GetDataValue(string name) {
			object oData = null;
			switch (name.ToUpper()) {
				case "MFGKEY" : 
					if (CanAutoLoad(name))
						LoadByKey();
oData = _vendorManufacturerBaseData.MFGKEY;
					break;
				case "VENDMFGKEY" : 
oData = _vendorManufacturerBaseData.VENDMFGKEY;
					break;
				case "VENDKEY" : 
					if (CanAutoLoad(name))
						LoadByKey();
oData = _vendorManufacturerBaseData.VENDKEY;
					break;
				default:
					oData = base.GetDataValue(name);
					break;
			}
			return oData;
		}
	  	/// <summary>
		/// Returns a reference to the SchemaTable object that represents the physical database design for this object.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable) {
			return VendorManufacturerBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Internal version of the GetSchemaTable method.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable) {
			oTable = null;
			return VendorManufacturerBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of a field or variable identified by its name.
		/// </summary>
		/// <param name="name">The name of the member to set.</param>
		/// <param name="value">The new value for the field or variable identified by name.</param>
		/// <returns>A Result object that represents the results of the operation.</returns>
public override Result SetDataValue(string name, object value){
			Result oResult = Result.Success;
			switch (name.ToUpper()) {
				case "MFGKEY" : 
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int) {
						if ((int)value != _vendorManufacturerBaseData.MFGKEY) {
							_vendorManufacturerBaseData.SetDirty("MFGKEY");
							this.IsValid = false;
							_vendorManufacturerBaseData.MFGKEY = (int)value;
							InternalOnPropertyChanged("MFGKEY", _vendorManufacturerBaseData.MFGKEY);
							if(IsEmptyValue(value))
								SetDataValue("VENDMFGKEY", NullDefault.IntDefault);
						}
						if (IsEmptyValue(value)) {
							_vendorManufacturerBaseData.SetNull("MFGKEY");
						} else {
							_vendorManufacturerBaseData.SetNotNull("MFGKEY");
						}
					}else {
						oResult=new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "VENDMFGKEY" : 
if(value is int) {
					if ((int)value != _vendorManufacturerBaseData.VENDMFGKEY) {
						_vendorManufacturerBaseData.SetDirty("VENDMFGKEY");
						this.IsValid = false;
						this.IsLoaded = false;
						_vendorManufacturerBaseData.VENDMFGKEY = (int)value;
						NotifyParent();
						InternalOnPropertyChanged("VENDMFGKEY", _vendorManufacturerBaseData.VENDMFGKEY);
					}
					if (IsEmptyValue(value)) {
						_vendorManufacturerBaseData.SetNull("VENDMFGKEY");
					} else {
						_vendorManufacturerBaseData.SetNotNull("VENDMFGKEY");
					}
				}else
					oResult=new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "VENDKEY" : 
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is int) {
						if ((int)value != _vendorManufacturerBaseData.VENDKEY) {
							_vendorManufacturerBaseData.SetDirty("VENDKEY");
							this.IsValid = false;
							_vendorManufacturerBaseData.VENDKEY = (int)value;
							InternalOnPropertyChanged("VENDKEY", _vendorManufacturerBaseData.VENDKEY);
							if(IsEmptyValue(value))
								SetDataValue("VENDMFGKEY", NullDefault.IntDefault);
						}
						if (IsEmptyValue(value)) {
							_vendorManufacturerBaseData.SetNull("VENDKEY");
						} else {
							_vendorManufacturerBaseData.SetNotNull("VENDKEY");
						}
					}else {
						oResult=new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;

}

		#endregion


		#region Default Values Initialization
		/// <summary>
		/// Sets default values for the properties of this instance.
		/// </summary>
		public override void SetDefaultValues() {
			_vendorManufacturerBaseData.ADDBY = NullDefault.StringDefault;
			_vendorManufacturerBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_vendorManufacturerBaseData.MFGKEY = NullDefault.IntDefault;
			_vendorManufacturerBaseData.MODBY = NullDefault.StringDefault;
			_vendorManufacturerBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_vendorManufacturerBaseData.VENDKEY = NullDefault.IntDefault;
			_vendorManufacturerBaseData.VENDMFGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}

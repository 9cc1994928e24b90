using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.Resources
{
	#region VendorCollectionBase
	/// <summary>
	/// Class representing a collection of Vendor objects.
	/// </summary>
	[GeneratedCode("Contoso Codegen Rev 8.4.0.0","8.4.0.0")]
	public class VendorCollectionBase : ComponentCollection, IVendorCollectionBase 
    {
		#region Class Data
 		/// <summary>
		/// Instance for transferring data to/from persistence.
		/// </summary>
        private VendorBase.VendorBaseData _vendorBaseData = new VendorBase.VendorBaseData();
        #endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the VendorCollectionBase class.
		/// </summary>
        public VendorCollectionBase()
		{
			m_sTableName = "VEND";
			KeyColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
        }

		/// <summary>
		/// Initializes a new instance of the VendorCollectionBase class.
		/// </summary>
		public VendorCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base( info, context )
		{
			m_sTableName = "VEND";
			KeyColumns.Add(new DBRef(m_sTableName, "VENDKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
        }

		#endregion

		#region Properties

		/// <summary>
		/// The moniker for the children
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Resources.Vendor";
			}
		}

		/// <summary>
		///  Primary Key
		/// </summary>
        public virtual int VendorKey
        {
            get 
			{ 
				return _vendorBaseData.VENDKEY;
			}
            set 
			{
                bool notifyParent = false;
                bool fireEvents = false;

				if (_vendorBaseData.VENDKEY != value) 
				{
					// Mark the data as changed
					_vendorBaseData.SetDirty("VENDKEY");

					// We are marked for Events
					fireEvents = true;

                    notifyParent = true;
					IsValid = false;
					IsLoaded = false;
                }

				if (Component.IsEmptyValue(value))
				{
					_vendorBaseData.SetNull("VENDKEY");
					_vendorBaseData.VENDKEY = NullDefault.IntDefault;
				}
				else
				{
					_vendorBaseData.SetNotNull("VENDKEY");
					_vendorBaseData.VENDKEY = value;
				}

				// tell parent that we are now dirty if we need to
                if (notifyParent)
                    NotifyParent();

				// tell the dispatcher that the property changed
                if (fireEvents)
					InternalOnPropertyChanged( "VENDKEY", _vendorBaseData.VENDKEY );
            }
        }

		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

        /// <summary>
        /// Used by host code for accessing the underlying data objects. 
        /// Do not used without understanding the full consequences of what you are doing!
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Advanced)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _vendorBaseData;
            }
        }
		#endregion

		#region Public Methods

		/// <summary>
		/// This allows a caller to get a value on a dynamically
		/// because it performs a lookup of the parameter
		/// </summary>
		public override object GetDataValue(string name)
		{
            object retVal = null;

			switch (name.ToUpper())
			{
            case "VENDKEY":
                retVal = _vendorBaseData.VENDKEY;
                break;
            default:
                retVal = base.GetDataValue(name);
				break;
			}

			return retVal;
		}

        /// <summary>
        /// This routine allows a caller to get the schema definition for the table
        /// this object represents.
        /// </summary>
        /// <param name="oTable"> will contain the schema</param>
        /// <returns>result of the process</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return VendorBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This routine allows a caller to get the schema definition for the table
        /// this object represents.
        /// </summary>
        /// <param name="oTable"> will contain the schema</param>
        /// <returns>result of the process</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return VendorBase.GetSchemaTable(out oTable);
        }

		/// <summary>
		/// This allows a caller to set a value on a dynamically
		/// because it performs a lookup of the parameter
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result retVal = Result.Success;
			switch (name.ToUpper())
			{
            case "VENDKEY":
                if (value is int)
                {
					if ((int)value != _vendorBaseData.VENDKEY) 
					{
						// Mark the data as changed
						_vendorBaseData.SetDirty("VENDKEY");

						IsValid = false;
						IsLoaded = false;

						// make sure the value can be assigned
						_vendorBaseData.VENDKEY = (int)value;

						NotifyParent();

						// tell the dispatcher that the property changed
						InternalOnPropertyChanged( "VENDKEY", _vendorBaseData.VENDKEY );
					}

					if (Component.IsEmptyValue(value))
					{
						_vendorBaseData.SetNull("VENDKEY");
					}
					else
					{
						_vendorBaseData.SetNotNull("VENDKEY");
					}                }
                else
                {
                    // something bad happened if we get here.  The value provided does 
                    // not match the assignment capabilities of the Property.
                    // although any other property inconsistency will cause an error too.

                    retVal = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(int).ToString(), Convert.ToString(value)));
                }
				break;
			default:
				retVal = base.SetDataValue(name, value);
				break;
			}

			return retVal;
		}

		/// <summary>
		/// This resets all properties to their defaults and
		/// all NULL value types to being null
		/// </summary>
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
	#endregion

    #region VendorCollection
    /// <summary>
    /// Class representing a collection of Vendor objects.
    /// </summary>
    [Serializable()]
    public class VendorCollection : VendorCollectionBase, IVendorCollection
    {

        public VendorCollection() : base() {}
        public VendorCollection(SerializationInfo info, StreamingContext context) : base(info, context) {} 
    }
    #endregion
}

using System;
using System.Runtime.Serialization;

using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Resources;


namespace Welririx.Resources
{
    /// <summary>
    /// Base class for VendorContact Collection
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class VendorContactCollectionBase : LinkComponentCollection, IVendorContactCollectionBase
    {

        VendorContactBase.VendorContactBaseData _vendorContactBaseData = new VendorContactBase.VendorContactBaseData();


        #region Constructors

        public VendorContactCollectionBase(): base()
        {
            m_sTableName = "VENDCNTC";

            KeyColumns.Add(new DBRef(m_sTableName,"VENDCNTCKEY"));

            IDColumns.Add(new DBRef(m_sTableName,"CNTCTKEY"));
            IDColumns.Add(new DBRef(m_sTableName,"VENDKEY"));

            ParentLinkages.Add(new DBParentLinkage("CNTCTKEY", "CNTCTKEY", "CONTACT"));

            ParentLinkages.Add(new DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));

            SetDefaultValues();

        }


        public VendorContactCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "VENDCNTC";

            KeyColumns.Add(new DBRef(m_sTableName,"VENDCNTCKEY"));



            IDColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));

            IDColumns.Add(new DBRef(m_sTableName, "VENDKEY"));

            ParentLinkages.Add(new DBParentLinkage("CNTCTKEY", "CNTCTKEY", "CONTACT"));

            ParentLinkages.Add(new DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));

            SetDefaultValues();
        }
        #endregion

        #region Protected Overrides

        protected override string ChildMoniker
        {
            get {return "Welririx.Resources.VendorContact";}
        }
        #endregion

        #region Public Properties


        public virtual int Contact
        {
            get
            {
                if (CanAutoLoad("CNTCTKEY")) { LoadByKey(); }
	            return _vendorContactBaseData.CNTCTKEY;
            }
            set
            {
                if (CanAutoLoad("CNTCTKEY")) { LoadByKey(); }
	            bool dirtyChange = false;
                if (_vendorContactBaseData.CNTCTKEY != value)
                {
                    _vendorContactBaseData.SetDirty("CNTCTKEY");
                    dirtyChange = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        VendorContactKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
                    _vendorContactBaseData.SetNull("CNTCTKEY");
                    _vendorContactBaseData.CNTCTKEY = NullDefault.IntDefault;
                }
                else
                {
                    _vendorContactBaseData.SetNotNull("CNTCTKEY");
		            _vendorContactBaseData.CNTCTKEY = value;
                }
	            if (dirtyChange)
				{
					InternalOnPropertyChanged("CNTCTKEY", _vendorContactBaseData.CNTCTKEY);
				}
            }
        }

        public virtual int Vendor
        {
            get
            {
                if (CanAutoLoad("VENDKEY")) { LoadByKey(); }
	            return _vendorContactBaseData.VENDKEY;
            }
            set
            {
                if (CanAutoLoad("VENDKEY")) { LoadByKey(); }
	            bool dirtyChange = false;
                if (_vendorContactBaseData.VENDKEY != value)
                {
                    _vendorContactBaseData.SetDirty("VENDKEY");
                    dirtyChange = true;
                    IsValid = false;
                    if (IsEmptyValue(value))
                    {
                        VendorContactKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
                    _vendorContactBaseData.SetNull("VENDKEY");
                    _vendorContactBaseData.VENDKEY = NullDefault.IntDefault;
                }
                else
                {
                    _vendorContactBaseData.SetNotNull("VENDKEY");
		            _vendorContactBaseData.VENDKEY = value;
                }
	            if (dirtyChange)
				{
					InternalOnPropertyChanged("VENDKEY", _vendorContactBaseData.VENDKEY);
				}
            }
        }

        public virtual int VendorContactKey
        {
            get
            {
	            return _vendorContactBaseData.VENDCNTCKEY;
            }
            set
            {
				bool notifyParent = false;
				bool dirtyChange = false;

				if (_vendorContactBaseData.VENDCNTCKEY != value)
				{
						_vendorContactBaseData.SetDirty("VENDCNTCKEY");
						dirtyChange = true;

						IsValid = false;
						IsLoaded = false;

						notifyParent = true;
				}
				if (IsEmptyValue(value))
				{
					_vendorContactBaseData.SetNull("VENDCNTCKEY");
					_vendorContactBaseData.VENDCNTCKEY = NullDefault.IntDefault;
				}
				else
				{
					_vendorContactBaseData.SetNotNull("VENDCNTCKEY");
		            _vendorContactBaseData.VENDCNTCKEY = value;
				}

				if (notifyParent)
				{
					NotifyParent();
				}
				if (dirtyChange)
				{
					InternalOnPropertyChanged("VENDCNTCKEY", _vendorContactBaseData.VENDCNTCKEY);
				}

            }
        }


        /// <summary>
        /// Returns the license string used to when choosing the SQL Select statement to use.
        /// </summary>
        public override string SystemLicense
        {
            get { return ""; }
        }


        [ClientVisibility(ClientVisibility.VisibilityLevel.System)]
        public override IComponentData UnderlyingDataStore
        {
            get { return (_vendorContactBaseData); }
        }
        #endregion

        #region Public Methods
        public override object GetDataValue(string name)
        {
			object val = null;

            switch (name.ToUpper())
            {   
				case "CNTCTKEY" :{

                    if (CanAutoLoad(name)) { LoadByKey(); }
		            val = _vendorContactBaseData.CNTCTKEY;
					break;
				}
				case "VENDCNTCKEY" :{
		            val = _vendorContactBaseData.VENDCNTCKEY;
					break;
				}
				case "VENDKEY" :{

                    if (CanAutoLoad(name)) { LoadByKey(); }
		            val = _vendorContactBaseData.VENDKEY;
					break;
				}
				default:
				{
					val = base.GetDataValue(name);
					break;
				}
       }
			return val;
		}



		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return VendorContactBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return VendorContactBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{   
				case "CNTCTKEY" :{
                    if (CanAutoLoad(name)) { LoadByKey(); }
		            if(value is int)
		            {
			            if ((int)value != _vendorContactBaseData.CNTCTKEY)
			            {
				            _vendorContactBaseData.SetDirty("CNTCTKEY");
				            IsValid = false;
				            _vendorContactBaseData.CNTCTKEY = (int)value;
					        InternalOnPropertyChanged("CNTCTKEY", _vendorContactBaseData.CNTCTKEY);
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("VENDCNTCKEY", NullDefault.IntDefault);
                            }
			            }
			            if(IsEmptyValue(value))
			            {
				            _vendorContactBaseData.SetNull("CNTCTKEY");
			            }
			            else
			            {
				            _vendorContactBaseData.SetNotNull("CNTCTKEY");
			            }
		            }
		            else
		            {
			            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
		            }
					break;
				}
				case "VENDCNTCKEY" :{
		            if(value is int)
		            {
			            if ((int)value != _vendorContactBaseData.VENDCNTCKEY)
			            {
				            _vendorContactBaseData.SetDirty("VENDCNTCKEY");
				            IsValid = false;
				            IsLoaded = false;
				            _vendorContactBaseData.VENDCNTCKEY = (int)value;
				            NotifyParent();
					        InternalOnPropertyChanged("VENDCNTCKEY", _vendorContactBaseData.VENDCNTCKEY);
			            }
			            if(IsEmptyValue(value))
			            {
				            _vendorContactBaseData.SetNull("VENDCNTCKEY");
			            }
			            else
			            {
				            _vendorContactBaseData.SetNotNull("VENDCNTCKEY");
			            }
		            }
		            else
		            {
			            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
		            }
					break;
				}
				case "VENDKEY" :{
                    if (CanAutoLoad(name)) { LoadByKey(); }
		            if(value is int)
		            {
			            if ((int)value != _vendorContactBaseData.VENDKEY)
			            {
				            _vendorContactBaseData.SetDirty("VENDKEY");
				            IsValid = false;
				            _vendorContactBaseData.VENDKEY = (int)value;
					        InternalOnPropertyChanged("VENDKEY", _vendorContactBaseData.VENDKEY);
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("VENDCNTCKEY", NullDefault.IntDefault);
                            }
			            }
			            if(IsEmptyValue(value))
			            {
				            _vendorContactBaseData.SetNull("VENDKEY");
			            }
			            else
			            {
				            _vendorContactBaseData.SetNotNull("VENDKEY");
			            }
		            }
		            else
		            {
			            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
		            }
					break;
				}
				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
		
			return result;
		}


		public override void SetDefaultValues()
		{
					_vendorContactBaseData.ADDBY = NullDefault.StringDefault;
					_vendorContactBaseData.ADDDTTM = NullDefault.DateTimeDefault;
					_vendorContactBaseData.CNTCTKEY = NullDefault.IntDefault;
					_vendorContactBaseData.MODBY = NullDefault.StringDefault;
					_vendorContactBaseData.MODDTTM = NullDefault.DateTimeDefault;
					_vendorContactBaseData.VENDCNTCKEY = NullDefault.IntDefault;
					_vendorContactBaseData.VENDKEY = NullDefault.IntDefault;


			base.SetDefaultValues();
		}

        #endregion


    }


}

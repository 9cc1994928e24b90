#region using statements.

using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

#endregion using statements.

namespace Welririx.Resources
{
	/// <summary>Provides the base data structure and common methods for the VendorContact business component class. </summary>
	/// <remarks>Do not make changes to this class.  Any changes here will be overwritten the next time this code is generated.</remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class VendorContactBase : LinkComponent, IVendorContactBase
	{
#region Variable Declarations.

		protected static SchemaTable m_SchemaTable;

		private VendorContactBaseData _vendorContactBaseData = new VendorContactBaseData();

		private static object m_SchemaTableSync = new object();

		/// <summary>The internal state data store of the object. </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class VendorContactBaseData : ComponentData<VendorContactBaseData>
		{
			/// <summary>The internal data store for the ADDBY column in the VENDCNTC table.</summary>
			public string ADDBY;

			/// <summary>The internal data store for the ADDDTTM column in the VENDCNTC table.</summary>
			public DateTime ADDDTTM;

			/// <summary>The internal data store for the CNTCTKEY column in the VENDCNTC table.</summary>
			public int CNTCTKEY;

			/// <summary>The internal data store for the MODBY column in the VENDCNTC table.</summary>
			public string MODBY;

			/// <summary>The internal data store for the MODDTTM column in the VENDCNTC table.</summary>
			public DateTime MODDTTM;

			/// <summary>The internal data store for the VENDCNTCKEY column in the VENDCNTC table.</summary>
			public int VENDCNTCKEY;

			/// <summary>The internal data store for the VENDKEY column in the VENDCNTC table.</summary>
			public int VENDKEY;

			/// <summary>Constructor for the VendorContactBaseData class. </summary>
			public VendorContactBaseData() : base(7) {}

			/// <summary>Get the ordinal index of a data column.  Returns -1 if the column is not known. </summary>
			/// <param name = "name">The name of the column which the ordinal index to be retrieved.</param>
			/// <returns>The integer index associated with a specified column name.</returns>
			/// <example>
			/// This example shows how to call the GetColumnIndex method.
			/// int index = GetColumnIndex(Requested_Column_Name);
			/// </example>
			public override int GetColumnIndex(string name)
			{
				int index = -1; switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "CNTCTKEY":
						index = 2;
						break;
					case "MODBY":
						index = 3;
						break;
					case "MODDTTM":
						index = 4;
						break;
					case "VENDCNTCKEY":
						index = 5;
						break;
					case "VENDKEY":
						index = 6;
						break;
				}
				return index;
            }

			/// <summary>Performs a full copy of one VendorContactBaseData instances into another. </summary>
			/// <param name="from">Source instance.</param>
			/// <param name="to">Destination instance.</param>
			protected override void Copy(VendorContactBaseData from, VendorContactBaseData to)
			{
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CNTCTKEY = from.CNTCTKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.VENDCNTCKEY = from.VENDCNTCKEY;
                to.VENDKEY = from.VENDKEY;
			}
		}

#endregion Variable Declarations.

#region Constructors

		/// <summary>Constructor that associates the VendorContact object with the VENDCNTC table.</summary>
		public VendorContactBase() : base()
		{
			// Set the name of the table this business component is based on.
			m_sTableName = "VENDCNTC";

			// Add the columns associated with the primary key to the object's key collection.
			this.KeyColumns.Add(new DBRef(m_sTableName, "VENDCNTCKEY"));

			// Add the components ID columns to the object's ID collection.
			this.IDColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "VENDKEY"));

			// Add the parent linkages of this component (columns from other tables and the key columns they relate to)
			this.ParentLinkages.Add(new DBParentLinkage("CNTCTKEY", "CNTCTKEY", "CONTACT"));
			this.ParentLinkages.Add(new DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));

			// Set all columns in this component to their default values.
			SetDefaultValues();
		}

		/// <summary>Serialization constructor.</summary>
		public VendorContactBase(SerializationInfo info, StreamingContext context) :
				base(info, context)
		{
			// Set the name of the table this business component is based on.
			m_sTableName = "VENDCNTC";

			// Add the columns associated with the primary key to the object's key collection.
			this.KeyColumns.Add(new DBRef(m_sTableName, "VENDCNTCKEY"));

			// Add the components ID columns to the object's ID collection.
			this.IDColumns.Add(new DBRef(m_sTableName, "CNTCTKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "VENDKEY"));

			// Add the parent linkages of this component (columns from other tables and the key columns they relate to)
			this.ParentLinkages.Add(new DBParentLinkage("CNTCTKEY", "CNTCTKEY", "CONTACT"));
			this.ParentLinkages.Add(new DBParentLinkage("VENDKEY", "VENDKEY", "VEND"));

			// Set all columns in this component to their default values.
			SetDefaultValues();
		}

#endregion Constructors

#region Methods

		/// <summary>This method will set all column data to the column's defined default value.</summary>
		public override void SetDefaultValues()
		{
			// Set all columns to their default values
			_vendorContactBaseData.ADDBY = NullDefault.StringDefault;
			_vendorContactBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_vendorContactBaseData.CNTCTKEY = NullDefault.IntDefault;
			_vendorContactBaseData.MODBY = NullDefault.StringDefault;
			_vendorContactBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_vendorContactBaseData.VENDCNTCKEY = NullDefault.IntDefault;
			_vendorContactBaseData.VENDKEY = NullDefault.IntDefault;
			// Set the SearchOrder and DisplayOrder defaults (inherited from parent classes) for all columns in this component.
			base.SetDefaultValues();
		}

		/// <summary>Set the value of a specific column in the VENDCNTC table with a supplied object.  Returns a Result that contains error messages or warnings. </summary>
		/// <remarks>Do not directly manipulate the internal representation of the component,
		/// rather, use the object parameter along with [ComponentName].[ColumnName].IdMember
		/// to get at the internal key value of a referenced component.</remarks>
		/// <param name="name">The name of the column which contains the data value to be set.</param>
		/// <param name="value">The value to set the column.</param>
		/// <returns>A Result object indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is String)
					{
						if (((string)value) != _vendorContactBaseData.ADDBY)
						{
							_vendorContactBaseData.SetDirty("ADDBY");
							_vendorContactBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _vendorContactBaseData.ADDBY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_vendorContactBaseData.SetNull("ADDBY");
						}
						else
						{
							_vendorContactBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if (((DateTime)value) != _vendorContactBaseData.ADDDTTM)
						{
							_vendorContactBaseData.SetDirty("ADDDTTM");
							_vendorContactBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _vendorContactBaseData.ADDDTTM);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_vendorContactBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_vendorContactBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "CNTCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if (((int)value) != _vendorContactBaseData.CNTCTKEY)
						{
							_vendorContactBaseData.SetDirty("CNTCTKEY");
							IsValid = false;
							_vendorContactBaseData.CNTCTKEY = (int)value;
							InternalOnPropertyChanged("CNTCTKEY", _vendorContactBaseData.CNTCTKEY);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("VENDCNTCKEY", NullDefault.IntDefault);
							}
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						result = new Result(28011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is String)
					{
						if (((string)value) != _vendorContactBaseData.MODBY)
						{
							_vendorContactBaseData.SetDirty("MODBY");
							_vendorContactBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _vendorContactBaseData.MODBY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_vendorContactBaseData.SetNull("MODBY");
						}
						else
						{
							_vendorContactBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if (((DateTime)value) != _vendorContactBaseData.MODDTTM)
						{
							_vendorContactBaseData.SetDirty("MODDTTM");
							_vendorContactBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _vendorContactBaseData.MODDTTM);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_vendorContactBaseData.SetNull("MODDTTM");
						}
						else
						{
							_vendorContactBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "VENDCNTCKEY":
					if (value is int)
					{
						if (((int)value) != _vendorContactBaseData.VENDCNTCKEY)
						{
							_vendorContactBaseData.SetDirty("VENDCNTCKEY");
							IsValid = false;
							IsLoaded = false;
							_vendorContactBaseData.VENDCNTCKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("VENDCNTCKEY", _vendorContactBaseData.VENDCNTCKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						result = new Result(28011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "VENDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if (((int)value) != _vendorContactBaseData.VENDKEY)
						{
							_vendorContactBaseData.SetDirty("VENDKEY");
							IsValid = false;
							_vendorContactBaseData.VENDKEY = (int)value;
							InternalOnPropertyChanged("VENDKEY", _vendorContactBaseData.VENDKEY);
							if (Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								SetDataValue("VENDCNTCKEY", NullDefault.IntDefault);
							}
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
						result = new Result(28011, ResultSeverity.Error,
								LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
			}
			return result;
		}

		/// <summary>Get the value stored in a specific column in the VENDCNTC table.  Returns 'null' if the column is not found.</summary>
		/// <param name="name">The name of the column to get the data from.</param>
		/// <returns>The value of the specified column.</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null; switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					returnValue = _vendorContactBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					returnValue = _vendorContactBaseData.ADDDTTM;
					break;
				case "CNTCTKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					returnValue = _vendorContactBaseData.CNTCTKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					returnValue = _vendorContactBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					returnValue = _vendorContactBaseData.MODDTTM;
					break;
				case "VENDCNTCKEY":
					returnValue = _vendorContactBaseData.VENDCNTCKEY;
					break;
				case "VENDKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					returnValue = _vendorContactBaseData.VENDKEY;
					break;
                default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

#endregion Methods

#region Component Specific Methods and Properties

		/// <summary>Read/Write property for the Contact field in the VENDCNTC table.</summary>
		public virtual IContact Contact
		{
			get
			{
				// If the component requires a load, load it
				if (CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;
				if (_vendorContactBaseData.CNTCTKEY == NullDefault.IntDefault)
				{
					_vendorContactBaseData.CNTCTKEY = 1;
					_vendorContactBaseData.SetNotNull("CNTCTKEY");
				}
                result = this.GetChild("Welririx.Resources.Contact", "Contact", ref component, true);
				if (result[0].Code == 30)
				{
                    ((IContactBase)component).ContactKey = _vendorContactBaseData.CNTCTKEY;
				}
				else if (component != null)
				{
					// Copy the ID columns back to this component
                    _vendorContactBaseData.CNTCTKEY = ((IContactBase)component).ContactKey;
                    // Raise this property changed after we set the id columns back to this component.  
                    InternalOnPropertyChanged("CNTCTKEY", _vendorContactBaseData.CNTCTKEY);
				}
				return (IContact)component;
			}
			set
			{
				// If the component requires a load, load it
				if (CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}

				bool fireEvent = false;
				if (value == null && _vendorContactBaseData.CNTCTKEY != NullDefault.IntDefault ||
                        value != null && _vendorContactBaseData.CNTCTKEY != value.ContactKey)
				{
					_vendorContactBaseData.SetDirty("CNTCTKEY");
					fireEvent = true;
					IsValid = false;

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						VendorContactKey = NullDefault.IntDefault;
					}
				}
                if (value == null || value.ContactKey == 0)
				{
                    this.RemoveChild("Welririx.Resources.Contact", "Contact");
					_vendorContactBaseData.CNTCTKEY = 1;
				}
				else
				{
                    this.SetChild("Welririx.Resources.Contact", "Contact", value);
                    _vendorContactBaseData.CNTCTKEY = value.ContactKey;
				}
				_vendorContactBaseData.SetNotNull("CNTCTKEY");
				if (fireEvent)
				{
					InternalOnPropertyChanged("CNTCTKEY", _vendorContactBaseData.CNTCTKEY);
				}
			}
		}

		/// <summary>Read/Write property for the Vendor field in the VENDCNTC table.</summary>
		public virtual IVendor Vendor
		{
			get
			{
				// If the component requires a load, load it
				if (CanAutoLoad("VENDKEY"))
				{
					LoadByKey();
				}

				Result result = null;
				IComponent component = null;
				if (_vendorContactBaseData.VENDKEY == NullDefault.IntDefault)
				{
					_vendorContactBaseData.VENDKEY = 1;
					_vendorContactBaseData.SetNotNull("VENDKEY");
				}
                result = this.GetChild("Welririx.Resources.Vendor", "Vendor", ref component, true);
				if (result[0].Code == 30)
				{
                    ((IVendorBase)component).VendorKey = _vendorContactBaseData.VENDKEY;
				}
				else if (component != null)
				{
					// Copy the ID columns back to this component
                    _vendorContactBaseData.VENDKEY = ((IVendorBase)component).VendorKey;
                    // Raise this property changed after we set the id columns back to this component.  
                    InternalOnPropertyChanged("VENDKEY", _vendorContactBaseData.VENDKEY);
				}
				return (IVendor)component;
			}
			set
			{
				// If the component requires a load, load it
				if (CanAutoLoad("VENDKEY"))
				{
					LoadByKey();
				}

				bool fireEvent = false;
				if (value == null && _vendorContactBaseData.VENDKEY != NullDefault.IntDefault ||
                        value != null && _vendorContactBaseData.VENDKEY != value.VendorKey)
				{
					_vendorContactBaseData.SetDirty("VENDKEY");
					fireEvent = true;
					IsValid = false;

					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						VendorContactKey = NullDefault.IntDefault;
					}
				}
                if (value == null || value.VendorKey == 0)
				{
                    this.RemoveChild("Welririx.Resources.Vendor", "Vendor");
					_vendorContactBaseData.VENDKEY = 1;
				}
				else
				{
                    this.SetChild("Welririx.Resources.Vendor", "Vendor", value);
                    _vendorContactBaseData.VENDKEY = value.VendorKey;
				}
				_vendorContactBaseData.SetNotNull("VENDKEY");
				if (fireEvent)
				{
					InternalOnPropertyChanged("VENDKEY", _vendorContactBaseData.VENDKEY);
				}
			}
		}

		/// <summary>Read/Write property for the VendorContactKey field in the VENDCNTC table.</summary>
		public virtual int VendorContactKey
		{
			get
			{
				return _vendorContactBaseData.VENDCNTCKEY;
			}
			set
			{
				bool notifyParent = false;
				bool fireEvent = false;
				if (_vendorContactBaseData.VENDCNTCKEY != value)
				{
					_vendorContactBaseData.SetDirty("VENDCNTCKEY");
					fireEvent = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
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
				if (fireEvent)
				{
					// We must fire this event after we notify the parent. Otherwise, the scorecard event handler will occur too early
					// and set component status to 'Update' instead of 'Add'.
					InternalOnPropertyChanged("VENDCNTCKEY", _vendorContactBaseData.VENDCNTCKEY);
				}
			}
		}

		/// <summary>Gets the system license required by this component.</summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>Gets the internal data store of this component.</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _vendorContactBaseData;
			}
		}

		/// <summary>Performs a check to ensure that all fields which are required to be non-null contain values. </summary>
		/// <returns>A Result object indicating success or failure.</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;

			result = base.CheckAllRequired();
			if (Contact != null)
			{
				childResult = Contact.CheckRequiredIDs();
			}

			if (Contact.IsNullRec || IsNull("CNTCTKEY") || childResult.IsSuccess == false)
			{
				result = result.Add(childResult);
				result = result.Add(new Result(1349000, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "Contact", "VendorContact")));
			}

			if (Vendor != null)
			{
				childResult = Vendor.CheckRequiredIDs();
			}

			if (Vendor.IsNullRec || IsNull("VENDKEY") || childResult.IsSuccess == false)
			{
				result = result.Add(childResult);
				result = result.Add(new Result(1349003, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "Vendor", "VendorContact")));
			}
			if (IsNull("VENDCNTCKEY") && ComponentStatus != ComponentProcessStatus.Write)
			{
				result = result.Add(new Result(1349002, ResultSeverity.Severe, LoadLocalString("Component_ErrorRequired", "VendorContactKey", "VendorContact")));
			}

			return result;
		}

		/// <summary>Overridden CheckChildrenInDatabase method, it performs CheckInDatabase on all components known to the current instance to ensure they exist in the database. </summary>
		/// <returns>Result.</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();

			if (Contact != null)
			{
				childResult = Contact.CheckInDatabase();
				if (childResult.IsSuccess == false)
				{
						result = result.Add(new Result(1349001, ResultSeverity.Severe,
						LoadLocalString("Component_ErrorInvalidRecord", "Contact")));
					result = result.Add(childResult);
				}
				else if (IsDirty("CNTCTKEY") && Contact.IsEffective == false && Contact.IsLoaded)
				{
						result = result.Add(new Result(2029, ResultSeverity.Severe,
						LoadLocalString("Component_ErrorNotEffective", "Contact")));
				}
				else
				{
					Contact = Contact;
				}
			}

			if (Vendor != null)
			{
				childResult = Vendor.CheckInDatabase();
				if (childResult.IsSuccess == false)
				{
						result = result.Add(new Result(1349004, ResultSeverity.Severe,
						LoadLocalString("Component_ErrorInvalidRecord", "Vendor")));
					result = result.Add(childResult);
				}
				else if (IsDirty("VENDKEY") && Vendor.IsEffective == false && Vendor.IsLoaded)
				{
						result = result.Add(new Result(2029, ResultSeverity.Severe,
						LoadLocalString("Component_ErrorNotEffective", "Vendor")));
				}
				else
				{
					Vendor = Vendor;
				}
			}

			return result;
		}

		///<summary>Inherited method from parent class to load SchemaTable and its SchemaColumn.</summary>
		///<param name="oTable">SchemaTable returned.</param>
		///<returns>A Result object indicating success or failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		///<summary>Gets the name of the component's underlying table.</summary>
		///<param name="sFKCommonID">The FK that corresponds to the child collection's table name.</param>
		///<returns>A string that indicates the name of the component's underlying table.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		///<summary>Gets a pool that holds all the Foreign Key Relationships between this component's table and other components.</summary>
		///<param name="oFKRelationships">Refernce to the Pool that holds all the Foreign Key Relationships between this component's table and other components.</param>
		///<returns>A Result object indicating success or failure.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_VENDCNTC_CNTCTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_VENDCNTC_CNTCTKEY";
				oRelation.FromProdFamAndTable = "Resources.VENDCNTC";
				oRelation.FromKey = "CNTCTKEY";
				oRelation.ToProdFamAndTable = "Resources.CONTACT";
				oRelation.ToKey = "CNTCTKEY";
				oRelation.CommonID = "VendorContact";
				oFKRelationships.Add("FK_VENDCNTC_CNTCTKEY1", oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_VENDCNTC_VENDKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_VENDCNTC_VENDKEY";
				oRelation.FromProdFamAndTable = "Resources.VENDCNTC";
				oRelation.FromKey = "VENDKEY";
				oRelation.ToProdFamAndTable = "Resources.VEND";
				oRelation.ToKey = "VENDKEY";
				oRelation.CommonID = "VendorContact";
				oFKRelationships.Add("FK_VENDCNTC_VENDKEY1", oRelation);
			}
			return result;
		}

		/// <summary>Get the schema of the VENDCNTC table.</summary>
		/// <returns>A Result object indicating success or failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				// A double-check lock is used so that only one instance has to go into the synchronization block. Once the data is set, other threads will never 
				// attempt to obtain the lock.
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "VENDCNTC";
						oTable.Owner = "Resources";
						oTable.CommonID = "VendorContact";
						oTable.ProductFamily = "Resources";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Resources.VendorContact";
						oTable.TableType = TableType.LinkTable;

						SchemaColumn column;
						// Add columns
						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "ADDBY";
						column.CommonID = "AddedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "ADDDTTM";
						column.CommonID = "AddedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "GETDATE()";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "CNTCTKEY";
						column.CommonID = "Contact";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.CONTACT";
						column.FKeyAsCommonID = "Resources.Contact";
						column.FKeyColName = "CNTCTKEY";
						column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Contact");
						oTable.Columns.Add("CNTCTKEY", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "MODBY";
						column.CommonID = "LastModifiedBy";
						column.DataType = "V";
						column.ParentObject = oTable;
						column.Length = 30;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "MODDTTM";
						column.CommonID = "LastModifiedDateTime";
						column.DataType = "T";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "VENDKEY";
						column.CommonID = "Vendor";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "1";
						column.HasCheckConstraint = false;
						column.FKey = "Resources.VEND";
						column.FKeyAsCommonID = "Resources.Vendor";
						column.FKeyColName = "VENDKEY";
						column.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Vendor");
						oTable.Columns.Add("VENDKEY", column);

						column = new Welririx.Core.Data.SchemaColumn();
						column.Name = "VENDCNTCKEY";
						column.CommonID = "VendorContactKey";
						column.DataType = "I";
						column.ParentObject = oTable;
						column.Length = 0;
						column.UseSearchOrder = 0;
						column.ShowSearchOrder = 0;
						column.DefaultValue = "";
						column.HasCheckConstraint = false;
						column.Key = "PRIMARY";
						column.RefTable = "ZEQ_VENDCNTC";
						oTable.PrimaryKeyColl.Add("VENDCNTCKEY");
						oTable.Columns.Add("VENDCNTCKEY", column);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;
		}

#endregion Component Specific Methods and Properties
	}
}

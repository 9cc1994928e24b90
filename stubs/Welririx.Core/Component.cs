// Stands in for the Welririx.Core framework: the business component base class and its interfaces.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core.Business
{
	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }
		object GetDataValue(string name);
	}

	public interface IComponent : IReadOnlyComponent, System.ComponentModel.INotifyPropertyChanged
	{
		bool IsValid { get; }
		bool IsEffective { get; }
		bool IsNullRec { get; }
		Result SetDataValue(string name, object value);
		Result CheckInDatabase();
		Result CheckRequiredIDs();
		Result Add();
		Result Update();
		Result Delete();
	}

	/// <summary>
	/// A business component: one row of its table (UnderlyingDataStore), stored through Database,
	/// with its linked records and child collections kept as named children.
	/// </summary>
	public abstract class Component : IComponent, ISerializable, IDeserializationCallback
	{
		private static readonly Dictionary<string, string> s_Strings = new Dictionary<string, string>
		{
			{ "Component_ErrorRequired", "{0} is required for {1}." },
			{ "Component_ErrorInvalidValue", "{0} cannot take the value '{2}': it needs a {1}." },
			{ "Component_ErrorInvalidRecord", "{0} is not a record in the database." },
			{ "Component_ErrorNotEffective", "{0} is not effective." },
			{ "Component_ErrorUnknownColumn", "{0} is not a column of {1}." },
			{ "Component_ErrorNotFound", "No row of {0} has the key {1}." },
			{ "Component_ErrorRequiredIDs", "{0} needs its key or its ID columns set." },
			{ "Component_ErrorTransactionName", "No transaction named {0} is open for this component." },
			{ "Component_ErrorNoType", "No loaded type is named {0}." },
			{ "Component_NewChild", "{0} is a new child." }
		};

		private static readonly List<Savepoint> s_Savepoints = new List<Savepoint>();

		private class Savepoint
		{
			public string Name;
			public Component Owner;
			public IComponentData Row;
			public bool Loaded;
			public bool Valid;
		}

		protected string m_sTableName;
		public List<DBRef> KeyColumns = new List<DBRef>();
		public List<DBRef> IDColumns = new List<DBRef>();
		public List<DBParentLinkage> ParentLinkages = new List<DBParentLinkage>();

		internal Component m_Parent;
		private readonly Dictionary<string, IComponent> m_Children = new Dictionary<string, IComponent>();
		private SerializationInfo m_SerializationInfo;

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected Component()
		{
		}

		/// <summary>Keeps the info; the row is put back in OnDeserialization, after the derived constructors have run.</summary>
		protected Component(SerializationInfo info, StreamingContext context)
		{
			m_SerializationInfo = info;
		}

		public abstract IComponentData UnderlyingDataStore { get; }

		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		/// <summary>The licence that loading needs; empty for none.</summary>
		public virtual string SystemLicense
		{
			get { return ""; }
		}

		public bool IsValid { get; protected set; }

		public bool IsLoaded { get; protected set; }

		public ComponentProcessStatus ComponentStatus { get; protected set; }

		public virtual bool IsEffective
		{
			get { return true; }
		}

		/// <summary>True for key 1 of a table that has a null record.</summary>
		public bool IsNullRec
		{
			get
			{
				return KeyColumns.Count == 1 && Schema.HasNullRec && !IsNull(KeyColumns[0].ColumnName)
					&& Equals(UnderlyingDataStore.GetValue(KeyColumns[0].ColumnName), 1);
			}
		}

		/// <summary>Marks the row all null and clean; the derived classes set the values first.</summary>
		public virtual void SetDefaultValues()
		{
			UnderlyingDataStore.SetAllNull();
		}

		public static bool IsEmptyValue(object value)
		{
			return value == null || (value is string && ((string)value).Length == 0)
				|| (value is int && (int)value == NullDefault.IntDefault)
				|| (value is DateTime && (DateTime)value == NullDefault.DateTimeDefault);
		}

		public bool IsNull(string name)
		{
			return UnderlyingDataStore.IsNull(name);
		}

		public bool IsDirty(string name)
		{
			return UnderlyingDataStore.IsDirty(name);
		}

		protected string LoadLocalString(string key, params string[] args)
		{
			string format;
			return s_Strings.TryGetValue(key, out format) ? string.Format(format, args) : key;
		}

		internal SchemaTable Schema
		{
			get
			{
				SchemaTable table;
				GetTheSchemaTable(out table);
				return table;
			}
		}

		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			// The stand-in's base classes have no columns of their own to append.
			return oTable == null ? new Result(2045, ResultSeverity.Error, LoadLocalString("Component_ErrorNotFound", "schema", m_sTableName)) : Result.Success;
		}

		private List<string> KeyNames
		{
			get { return KeyColumns.Select(k => k.ColumnName).ToList(); }
		}

		private bool KeysSet
		{
			get { return KeyColumns.Count > 0 && KeyColumns.All(k => !IsNull(k.ColumnName)); }
		}

		private Result NotFound()
		{
			string key = string.Join(", ", KeyNames.Select(k => Convert.ToString(UnderlyingDataStore.GetValue(k))));
			return new Result(2040, ResultSeverity.Error, LoadLocalString("Component_ErrorNotFound", m_sTableName, key));
		}

		internal Result CheckLicense()
		{
			return string.IsNullOrEmpty(SystemLicense) ? Result.Success : LicenseServer.Check(SystemLicense);
		}

		/// <summary>Fallback for a column that the derived class does not handle.</summary>
		public virtual object GetDataValue(string name)
		{
			if (UnderlyingDataStore.GetColumnType(name) == null)
			{
				return null;
			}
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			return UnderlyingDataStore.GetValue(name);
		}

		/// <summary>Fallback for a column that the derived class does not handle.</summary>
		public virtual Result SetDataValue(string name, object value)
		{
			Type type = UnderlyingDataStore.GetColumnType(name);
			if (type == null)
			{
				return new Result(28012, ResultSeverity.Error, LoadLocalString("Component_ErrorUnknownColumn", name, m_sTableName));
			}
			if (!type.IsInstanceOfType(value))
			{
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, type.FullName, Convert.ToString(value)));
			}
			if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			UnderlyingDataStore.SetValue(name, value);
			UnderlyingDataStore.SetDirty(name);
			if (IsEmptyValue(value))
			{
				UnderlyingDataStore.SetNull(name);
			}
			else
			{
				UnderlyingDataStore.SetNotNull(name);
			}
			InternalOnPropertyChanged(name.ToUpper(), value);
			return Result.Success;
		}

		protected void InternalOnPropertyChanged(string name, object value)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}

		/// <summary>True while the key is set, the row is not loaded, no save is running and this is not a null record.</summary>
		protected virtual bool CanAutoLoad(string name)
		{
			return ComponentStatus == ComponentProcessStatus.Transient && !IsLoaded && KeysSet && !IsNullRec;
		}

		/// <summary>Loads the row of the key; cached children are dropped, since they may be stale.</summary>
		public virtual Result LoadByKey()
		{
			Result result = CheckLicense();
			if (!result.IsSuccess)
			{
				return result;
			}
			try
			{
				List<Dictionary<string, object>> rows = Database.Select(Schema, UnderlyingDataStore, KeyNames);
				if (rows.Count == 0)
				{
					return NotFound();
				}
				Database.Fill(rows[0], UnderlyingDataStore);
				m_Children.Clear();
				IsLoaded = true;
				return result;
			}
			catch (Exception e)
			{
				return new Result(2043, ResultSeverity.Fatal, e);
			}
		}

		internal void LoadFrom(Dictionary<string, object> row, Component parent)
		{
			Database.Fill(row, UnderlyingDataStore);
			IsLoaded = true;
			m_Parent = parent;
		}

		protected virtual Result CheckAllRequired()
		{
			// The derived classes add their own required columns; the base requires none.
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			// The derived classes check each record they refer to; the base refers to none.
			return Result.Success;
		}

		/// <summary>Success for a null record or a row that exists.</summary>
		public virtual Result CheckInDatabase()
		{
			if (IsNullRec)
			{
				return Result.Success;
			}
			if (!KeysSet)
			{
				return NotFound();
			}
			return Database.Select(Schema, UnderlyingDataStore, KeyNames).Count > 0 ? Result.Success : NotFound();
		}

		/// <summary>Success when the key columns or the ID columns are all set.</summary>
		public virtual Result CheckRequiredIDs()
		{
			if (KeysSet || (IDColumns.Count > 0 && IDColumns.All(c => !IsNull(c.ColumnName))))
			{
				return Result.Success;
			}
			return new Result(2041, ResultSeverity.Error, LoadLocalString("Component_ErrorRequiredIDs", m_sTableName));
		}

		private Result CheckForSave()
		{
			Result result = CheckAllRequired().Add(CheckChildrenInDatabase());
			if (result.IsSuccess)
			{
				IsValid = true;
			}
			return result;
		}

		/// <summary>
		/// Gives a new single-column key from its sequence, runs the checks and inserts the row. A
		/// database error is thrown, for the caller's transaction to roll back.
		/// </summary>
		protected virtual Result AddInternal()
		{
			SchemaTable table = Schema;
			ComponentStatus = ComponentProcessStatus.NEW;
			try
			{
				SchemaColumn keyColumn;
				if (KeyColumns.Count == 1 && IsNull(KeyColumns[0].ColumnName)
					&& table.Columns.TryGetValue(KeyColumns[0].ColumnName, out keyColumn) && !string.IsNullOrEmpty(keyColumn.RefTable))
				{
					int key = Database.NextKey(keyColumn.RefTable);
					UnderlyingDataStore.SetValue(keyColumn.Name, key);
					UnderlyingDataStore.SetNotNull(keyColumn.Name);
					UnderlyingDataStore.SetDirty(keyColumn.Name);
					InternalOnPropertyChanged(keyColumn.Name, key);
				}
				Result result = CheckForSave();
				if (result.IsSuccess)
				{
					Database.Insert(table, UnderlyingDataStore);
					UnderlyingDataStore.ClearDirty();
					// The next read loads the stored row, with the defaults the database gave it.
					IsLoaded = false;
				}
				return result;
			}
			finally
			{
				ComponentStatus = ComponentProcessStatus.Transient;
			}
		}

		/// <summary>Runs the checks and writes the dirty columns by key.</summary>
		protected virtual Result UpdateInternal()
		{
			if (CanAutoLoad(null))
			{
				LoadByKey();
			}
			ComponentStatus = ComponentProcessStatus.Write;
			try
			{
				Result result = CheckForSave();
				if (result.IsSuccess)
				{
					Database.Update(Schema, UnderlyingDataStore, KeyNames);
					UnderlyingDataStore.ClearDirty();
				}
				return result;
			}
			finally
			{
				ComponentStatus = ComponentProcessStatus.Transient;
			}
		}

		protected virtual Result DeleteInternal()
		{
			ComponentStatus = ComponentProcessStatus.Visiting;
			try
			{
				Database.Delete(Schema, UnderlyingDataStore, KeyNames);
				IsLoaded = false;
				return Result.Success;
			}
			finally
			{
				ComponentStatus = ComponentProcessStatus.Transient;
			}
		}

		public virtual Result Add()
		{
			return RunInTransaction("A_" + m_sTableName, AddInternal, 2031);
		}

		public virtual Result Update()
		{
			return RunInTransaction("U_" + m_sTableName, UpdateInternal, 2032);
		}

		public virtual Result Delete()
		{
			return RunInTransaction("D_" + m_sTableName, DeleteInternal, 2033);
		}

		/// <summary>Runs an operation inside one named transaction; an exception becomes a Fatal entry of the given code.</summary>
		protected Result RunInTransaction(string name, Func<Result> operation, long exceptionCode)
		{
			Result result = BeginTransaction(name);
			if (result.IsSuccess)
			{
				try
				{
					result = operation();
					result = result.IsSuccess ? CommitTransaction(name) : result + RollBackTransaction(name);
				}
				catch (Exception e)
				{
					result = result + RollBackTransaction(name) + new Result(exceptionCode, ResultSeverity.Fatal, e);
				}
			}
			return result;
		}

		/// <summary>Opens a SQLite savepoint of that name and keeps a copy of the row for a rollback.</summary>
		protected Result BeginTransaction(string name)
		{
			try
			{
				Database.Execute("SAVEPOINT \"" + name + "\"");
			}
			catch (Exception e)
			{
				return new Result(2043, ResultSeverity.Fatal, e);
			}
			s_Savepoints.Add(new Savepoint { Name = name, Owner = this, Row = UnderlyingDataStore.Clone(), Loaded = IsLoaded, Valid = IsValid });
			return Result.Success;
		}

		protected Result CommitTransaction(string name)
		{
			return EndTransaction(name, false);
		}

		/// <summary>Rolls the savepoint back and puts back the row kept when it began.</summary>
		protected Result RollBackTransaction(string name)
		{
			return EndTransaction(name, true);
		}

		private Result EndTransaction(string name, bool rollBack)
		{
			Savepoint savepoint = s_Savepoints.LastOrDefault();
			if (savepoint == null || savepoint.Name != name || savepoint.Owner != this)
			{
				return new Result(2042, ResultSeverity.Error, LoadLocalString("Component_ErrorTransactionName", name));
			}
			s_Savepoints.RemoveAt(s_Savepoints.Count - 1);
			if (rollBack)
			{
				UnderlyingDataStore.CopyFrom(savepoint.Row);
				IsLoaded = savepoint.Loaded;
				IsValid = savepoint.Valid;
			}
			try
			{
				if (rollBack)
				{
					Database.Execute("ROLLBACK TO \"" + name + "\"");
				}
				Database.Execute("RELEASE \"" + name + "\"");
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2043, ResultSeverity.Fatal, e);
			}
		}

		/// <summary>
		/// Answers the cached child of that name, or makes one of the type the moniker names, caches it
		/// with this component as parent and answers code 30. bReference is true where the child is a
		/// record this component refers to, false for a child collection; both are kept alike.
		/// </summary>
		protected Result GetChild(string moniker, string name, ref IComponent child, bool bReference)
		{
			IComponent cached;
			if (m_Children.TryGetValue(name, out cached))
			{
				child = cached;
				return Result.Success;
			}
			Type type = FindType(moniker);
			if (type == null)
			{
				child = null;
				return new Result(2044, ResultSeverity.Error, LoadLocalString("Component_ErrorNoType", moniker));
			}
			Component created = (Component)Activator.CreateInstance(type);
			created.m_Parent = this;
			m_Children[name] = created;
			child = created;
			return new Result(30, ResultSeverity.Information, LoadLocalString("Component_NewChild", name));
		}

		/// <summary>The type of that full name in the loaded assemblies.</summary>
		internal static Type FindType(string moniker)
		{
			return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(moniker)).FirstOrDefault(t => t != null);
		}

		protected Result GetChild(string moniker, string name, ref IComponent child)
		{
			return GetChild(moniker, name, ref child, false);
		}

		protected void SetChild(string moniker, string name, IComponent child)
		{
			m_Children[name] = child;
			if (child is Component)
			{
				((Component)child).m_Parent = this;
			}
		}

		protected void RemoveChild(string moniker, string name)
		{
			m_Children.Remove(name);
		}

		/// <summary>Tells the parent that a key of this child changed: the parent is no longer valid.</summary>
		protected void NotifyParent()
		{
			if (m_Parent != null)
			{
				m_Parent.IsValid = false;
			}
		}

		/// <summary>Writes each column's value and null flag, and whether the row was loaded.</summary>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("_ISLOADED", IsLoaded);
			foreach (string column in UnderlyingDataStore.ColumnNames)
			{
				info.AddValue(column, UnderlyingDataStore.GetValue(column));
				info.AddValue(column + "_ISNULL", UnderlyingDataStore.IsNull(column));
			}
		}

		public void OnDeserialization(object sender)
		{
			if (m_SerializationInfo == null)
			{
				return;
			}
			foreach (string column in UnderlyingDataStore.ColumnNames)
			{
				UnderlyingDataStore.SetValue(column, m_SerializationInfo.GetValue(column, UnderlyingDataStore.GetColumnType(column)));
				if (m_SerializationInfo.GetBoolean(column + "_ISNULL"))
				{
					UnderlyingDataStore.SetNull(column);
				}
				else
				{
					UnderlyingDataStore.SetNotNull(column);
				}
			}
			IsLoaded = m_SerializationInfo.GetBoolean("_ISLOADED");
			m_SerializationInfo = null;
		}
	}

	/// <summary>A component over a table that links two other tables.</summary>
	public abstract class LinkComponent : Component
	{
		protected LinkComponent()
		{
		}

		protected LinkComponent(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}

// Stands in for the Welririx.Core framework: schema and relation types of Welririx.Core.Data.
using System;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>A column of a table.</summary>
	public class DBRef
	{
		public string TableName;
		public string ColumnName;

		public DBRef(string tableName, string columnName)
		{
			TableName = tableName;
			ColumnName = columnName;
		}
	}

	/// <summary>A column of this table that holds the key column of a parent table.</summary>
	public class DBParentLinkage
	{
		public string ColumnName;
		public string ParentColumnName;
		public string ParentTableName;

		public DBParentLinkage(string columnName, string parentColumnName, string parentTableName)
		{
			ColumnName = columnName;
			ParentColumnName = parentColumnName;
			ParentTableName = parentTableName;
		}
	}

	[Flags]
	public enum TableType { BASE = 1, LinkTable = 64, Matrix = 128 }

	/// <summary>
	/// Where a component stands in a save; the checks of the generated classes read it.
	/// Transient: no save is running (a new or loaded component). NEW: AddInternal is adding the
	/// row. Write: UpdateInternal is writing the row. Visiting: DeleteInternal is removing the row.
	/// </summary>
	public enum ComponentProcessStatus { Transient, NEW, Write, Visiting }

	public class SchemaColumn
	{
		public string Name;
		public string CommonID;
		/// <summary>V and L: text, I: integer, T: date and time.</summary>
		public string DataType;
		public SchemaTable ParentObject;
		public int Length;
		public int UseSearchOrder;
		public int ShowSearchOrder;
		/// <summary>"" for none; GETDATE() is the current time.</summary>
		public string DefaultValue;
		public bool HasCheckConstraint;
		/// <summary>PRIMARY or UNIQUE.</summary>
		public string Key;
		/// <summary>The sequence table that gives new keys.</summary>
		public string RefTable;
		public string FKey;
		public string FKeyAsCommonID;
		public string FKeyColName;
	}

	public class SchemaTable
	{
		public string Name;
		public string Owner;
		public string CommonID;
		public string ProductFamily;
		public bool HasNullRec;
		public string Moniker;
		public TableType TableType;
		public Dictionary<string, SchemaColumn> Columns = new Dictionary<string, SchemaColumn>();
		public List<string> PrimaryKeyColl = new List<string>();
		/// <summary>The CommonIDs of the columns of the table's one UNIQUE constraint.</summary>
		public List<string> UniqueConstraintColl = new List<string>();
	}

	/// <summary>A foreign key from one table to another.</summary>
	public class CRelation
	{
		public string Name;
		public string FromProdFamAndTable;
		public string FromKey;
		public string ToProdFamAndTable;
		public string ToKey;
		public string CommonID;
	}

	public class RelationPool : Dictionary<string, CRelation>
	{
	}
}

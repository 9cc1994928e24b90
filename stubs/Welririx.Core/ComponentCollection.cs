// Stands in for the Welririx.Core framework: collections of business components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public interface IComponentCollection : IComponent, IEnumerable<IComponent>
	{
		int Count { get; }
		IComponent this[int index] { get; }
		Result Load();
	}

	/// <summary>
	/// A collection whose row is a filter: its items are the rows of its table whose columns equal
	/// each non-null column of the filter, one ChildMoniker component a row. The items are loaded on
	/// the first read and again once the filter has changed. No call writes a row of the filter.
	/// </summary>
	public abstract class ComponentCollection : Component, IComponentCollection
	{
		private List<IComponent> m_Items;
		private string m_LoadedFilter;

		protected ComponentCollection()
		{
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected abstract string ChildMoniker { get; }

		/// <summary>The row of a collection is a filter, never a record to load.</summary>
		protected override bool CanAutoLoad(string name)
		{
			return false;
		}

		private List<string> FilterColumns(SchemaTable table)
		{
			return UnderlyingDataStore.ColumnNames.Where(c => !IsNull(c) && table.Columns.ContainsKey(c)).ToList();
		}

		private string FilterText
		{
			get { return string.Join(";", UnderlyingDataStore.ColumnNames.Where(c => !IsNull(c)).Select(c => c + "=" + UnderlyingDataStore.GetValue(c))); }
		}

		private List<IComponent> Items
		{
			get
			{
				if (m_Items == null || m_LoadedFilter != FilterText)
				{
					Load();
				}
				return m_Items;
			}
		}

		public int Count
		{
			get { return Items.Count; }
		}

		public IComponent this[int index]
		{
			get { return Items[index]; }
		}

		public IEnumerator<IComponent> GetEnumerator()
		{
			return Items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>Loads the items of the filter; a licence the collection names is asked for first.</summary>
		public Result Load()
		{
			m_Items = new List<IComponent>();
			m_LoadedFilter = FilterText;
			Result result = CheckLicense();
			if (!result.IsSuccess)
			{
				return result;
			}
			try
			{
				SchemaTable table = Schema;
				Type type = FindType(ChildMoniker);
				foreach (Dictionary<string, object> row in Database.Select(table, UnderlyingDataStore, FilterColumns(table)))
				{
					Component item = (Component)Activator.CreateInstance(type);
					item.LoadFrom(row, this);
					m_Items.Add(item);
				}
				IsLoaded = true;
				return result;
			}
			catch (Exception e)
			{
				return new Result(2043, ResultSeverity.Fatal, e);
			}
		}

		private Result ForEachItem(Func<IComponent, Result> operation)
		{
			Result result = Result.Success;
			foreach (IComponent item in Items)
			{
				result = result + operation(item);
			}
			return result;
		}

		/// <summary>Adds each item, in one transaction.</summary>
		public override Result Add()
		{
			return RunInTransaction("A_" + m_sTableName + "_ITEMS", () => ForEachItem(i => i.Add()), 2031);
		}

		/// <summary>Updates each item, in one transaction.</summary>
		public override Result Update()
		{
			return RunInTransaction("U_" + m_sTableName + "_ITEMS", () => ForEachItem(i => i.Update()), 2032);
		}

		/// <summary>Deletes each item, in one transaction.</summary>
		public override Result Delete()
		{
			return RunInTransaction("D_" + m_sTableName + "_ITEMS", () => ForEachItem(i => i.Delete()), 2033);
		}
	}

	/// <summary>A collection of link components.</summary>
	public abstract class LinkComponentCollection : ComponentCollection
	{
		protected LinkComponentCollection()
		{
		}

		protected LinkComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}

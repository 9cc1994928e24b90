// Stands in for the Welririx.Core framework: the row of a component (ComponentData) and NullDefault.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Welririx.Core.Business
{
	/// <summary>The values a column holds while it is null.</summary>
	public static class NullDefault
	{
		public const int IntDefault = 0;
		public const string StringDefault = "";
		public static readonly DateTime DateTimeDefault = DateTime.MinValue;

		public static object For(Type type)
		{
			if (type == typeof(int)) return IntDefault;
			if (type == typeof(DateTime)) return DateTimeDefault;
			return StringDefault;
		}
	}

	/// <summary>The row of a component: one public field a column, with null and dirty flags.</summary>
	public interface IComponentData
	{
		int GetColumnIndex(string name);
		IEnumerable<string> ColumnNames { get; }
		Type GetColumnType(string name);
		object GetValue(string name);
		void SetValue(string name, object value);
		bool IsNull(string name);
		bool IsDirty(string name);
		void SetNull(string name);
		void SetNotNull(string name);
		void SetDirty(string name);
		void ClearDirty();
		void SetAllNull();
		IComponentData Clone();
		void CopyFrom(IComponentData other);
	}

	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>, new()
	{
		private bool[] m_Null;
		private bool[] m_Dirty;

		/// <summary>A new row: every column null and clean.</summary>
		protected ComponentData(int count)
		{
			m_Null = Enumerable.Repeat(true, count).ToArray();
			m_Dirty = new bool[count];
		}

		public abstract int GetColumnIndex(string name);

		protected abstract void Copy(T from, T to);

		public IEnumerable<string> ColumnNames
		{
			get { return GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.Name); }
		}

		public Type GetColumnType(string name)
		{
			FieldInfo field = GetType().GetField(name.ToUpper());
			return field == null ? null : field.FieldType;
		}

		public object GetValue(string name)
		{
			return GetType().GetField(name.ToUpper()).GetValue(this);
		}

		public void SetValue(string name, object value)
		{
			GetType().GetField(name.ToUpper()).SetValue(this, value);
		}

		public bool IsNull(string name)
		{
			int i = GetColumnIndex(name);
			return i < 0 || m_Null[i];
		}

		public bool IsDirty(string name)
		{
			int i = GetColumnIndex(name);
			return i >= 0 && m_Dirty[i];
		}

		public void SetNull(string name)
		{
			SetFlag(m_Null, name, true);
		}

		public void SetNotNull(string name)
		{
			SetFlag(m_Null, name, false);
		}

		public void SetDirty(string name)
		{
			SetFlag(m_Dirty, name, true);
		}

		private void SetFlag(bool[] flags, string name, bool value)
		{
			int i = GetColumnIndex(name);
			if (i >= 0)
			{
				flags[i] = value;
			}
		}

		public void ClearDirty()
		{
			m_Dirty = new bool[m_Dirty.Length];
		}

		public void SetAllNull()
		{
			m_Null = Enumerable.Repeat(true, m_Null.Length).ToArray();
			ClearDirty();
		}

		public IComponentData Clone()
		{
			T copy = new T();
			copy.CopyFrom(this);
			return copy;
		}

		public void CopyFrom(IComponentData other)
		{
			T from = (T)other;
			Copy(from, (T)this);
			m_Null = (bool[])from.m_Null.Clone();
			m_Dirty = (bool[])from.m_Dirty.Clone();
		}
	}
}

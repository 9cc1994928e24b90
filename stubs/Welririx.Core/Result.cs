// Stands in for the Welririx.Core framework: Result and ResultSeverity.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core
{
	public enum ResultSeverity
	{
		Success,
		Information,
		Warning,
		Error,
		Severe,
		Fatal
	}

	/// <summary>One entry of a Result.</summary>
	public class ResultEntry
	{
		public long Code;
		public ResultSeverity Severity;
		public string Message;
		public Exception Exception;

		public override string ToString()
		{
			return Code + " " + Severity + ": " + Message;
		}
	}

	/// <summary>
	/// The outcome of an operation: a list of entries that is never changed once made; + and Add
	/// return a new Result. A success entry (code 0) gives way to real entries when combined.
	/// </summary>
	public class Result
	{
		private readonly List<ResultEntry> m_Entries = new List<ResultEntry>();

		public static Result Success
		{
			get { return new Result(0, ResultSeverity.Success, "Success"); }
		}

		public Result(long code, ResultSeverity severity, string message)
		{
			m_Entries.Add(new ResultEntry { Code = code, Severity = severity, Message = message });
		}

		public Result(long code, ResultSeverity severity, Exception exception)
		{
			m_Entries.Add(new ResultEntry { Code = code, Severity = severity, Message = exception.Message, Exception = exception });
		}

		private Result(List<ResultEntry> entries)
		{
			m_Entries = entries;
		}

		public ResultEntry this[int index]
		{
			get { return m_Entries[index]; }
		}

		public int Count
		{
			get { return m_Entries.Count; }
		}

		public bool IsSuccess
		{
			get { return !m_Entries.Any(e => e.Severity >= ResultSeverity.Error); }
		}

		public Result Add(Result other)
		{
			List<ResultEntry> all = m_Entries.Concat(other == null ? new List<ResultEntry>() : other.m_Entries).ToList();
			List<ResultEntry> real = all.Where(e => e.Code != 0).ToList();
			return new Result(real.Count > 0 ? real : all.Take(1).ToList());
		}

		public static Result operator +(Result a, Result b)
		{
			return a == null ? b : a.Add(b);
		}

		public override string ToString()
		{
			return string.Join(Environment.NewLine, m_Entries);
		}
	}
}

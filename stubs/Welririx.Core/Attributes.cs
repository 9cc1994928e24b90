// Stands in for the Welririx.Core framework: the ClientVisibility attribute.
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>Marks how far a member is shown to client code.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel { SYSTEM, Advanced, Welririx, VisibilityNone, Hidden, System, NONE, Public }

		public VisibilityLevel Level;

		public ClientVisibility(VisibilityLevel level)
		{
			Level = level;
		}
	}
}

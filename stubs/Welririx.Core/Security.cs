// Stands in for the Welririx.Core framework: licence names and the licence server, which this stand-in has not got.
namespace Welririx.Core.Security
{
	public static class NameConstants
	{
		public static class Licenses
		{
			public const string RESOURCES = "RESOURCES";
		}
	}

	/// <summary>
	/// Stands in for the licence server. There is no licence server here, so every licence is
	/// refused; nothing passes this check.
	/// </summary>
	public static class LicenseServer
	{
		public static Result Check(string license)
		{
			return new Result(9001, ResultSeverity.Error, "No licence server can be reached: the licence " + license + " is refused.");
		}
	}
}

using System.Collections.Generic;

public static partial class LookupTable
{
	/// <summary>
	/// Built once, the first time the type is used; an exception in BuildTable surfaces as a
	/// TypeInitializationException.
	/// </summary>
	private static readonly Dictionary<string, string> table = BuildTable();

	/// <summary>
	/// The table starts empty; keys are compared by ordinal.
	/// </summary>
	private static Dictionary<string, string> BuildTable() => new Dictionary<string, string>(System.StringComparer.Ordinal);
}

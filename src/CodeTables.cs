/*
 * Holds twenty-three static string-to-integer lookup tables, shared through the class itself
 * rather than through any instance.
 */
using System.Collections.Generic;

/// <summary>
/// No field has an initializer, so each table is null until something assigns it, and a lookup
/// before then throws NullReferenceException.
/// </summary>
internal sealed class CodeTables
{
	/// <summary>
	/// Reading a missing key through the indexer throws KeyNotFoundException, while TryGetValue
	/// returns false instead.
	/// </summary>
	internal static Dictionary<string, int> NameIndexMap1;

	internal static Dictionary<string, int> NameIndexMap2;

	internal static Dictionary<string, int> NameIndexMap3;

	internal static Dictionary<string, int> NameIndexMap4;

	internal static Dictionary<string, int> NameIndexMap5;

	internal static Dictionary<string, int> NameIndexMap6;

	internal static Dictionary<string, int> NameIndexMap7;

	internal static Dictionary<string, int> NameIndexMap8;

	internal static Dictionary<string, int> NameIndexMap9;

	internal static Dictionary<string, int> NameIndexMap10;

	internal static Dictionary<string, int> NameIndexMap11;

	internal static Dictionary<string, int> NameIndexMap12;

	internal static Dictionary<string, int> NameIndexMap13;

	internal static Dictionary<string, int> NameIndexMap14;

	internal static Dictionary<string, int> NameIndexMap15;

	internal static Dictionary<string, int> NameIndexMap16;

	internal static Dictionary<string, int> NameIndexMap17;

	internal static Dictionary<string, int> NameIndexMap18;

	internal static Dictionary<string, int> NameIndexMap19;

	internal static Dictionary<string, int> NameIndexMap20;

	internal static Dictionary<string, int> NameIndexMap21;

	internal static Dictionary<string, int> NameIndexMap22;

	internal static Dictionary<string, int> NameIndexMap23;
}

/*
 * Holds one process-wide static map from string names to integer indexes; it stays null until
 * assigned.
 */
namespace App.Records {
internal sealed class FieldIndexTable {
	internal static System.Collections.Generic.Dictionary<string, int> NameToIndex;
}
}

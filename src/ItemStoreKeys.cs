/// <summary>
/// Store item keys as integers; a full oxygen entry is the only one.
/// </summary>
public enum ItemStoreKeys : int {
	full_oxygen = 0
}

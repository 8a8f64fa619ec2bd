/// <summary>
/// Item identifiers as integers; oxygen is the only one, at zero.
/// </summary>
public enum ItemConstants : int {
	OXYGEN = 0
}

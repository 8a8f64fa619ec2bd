/// <summary>
/// Currency keys as integers; money is the only one, at zero.
/// </summary>
public enum CurrencyKeys : int {
	MONEY = 0
}

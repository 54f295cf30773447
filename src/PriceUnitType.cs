/// <summary>
/// Currency a price is expressed in: gold, gems or real money.
/// </summary>
public enum PriceUnitType
{
	GOLD,
	GEM,
	REAL_MONEY
}

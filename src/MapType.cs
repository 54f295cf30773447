/// <summary>
/// Six map categories, valued 0 to 5 in declaration order.
/// </summary>
public enum MapType
{
	DUNGEON,
	TOWER,
	DAILY,
	DEFENSE,
	GUILD,
	GOLD
}

/// <summary>
/// Scene name strings for team formation, the world map and battle.
/// </summary>
public static class SceneConstants
{
	public const string TEAM_FORMATION = "TeamEditor";

	public const string WORLD_MAP = "WorldMap";

	public const string BATTLE = "BattleArena";
}

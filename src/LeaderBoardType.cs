/// <summary>
/// Leaderboard scope for the arena: ARENA_FRIEND is 0 and ARENA_ALL is 1.
/// </summary>
public enum LeaderBoardType
{
	ARENA_FRIEND,
	ARENA_ALL
}

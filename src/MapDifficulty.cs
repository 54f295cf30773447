/// <summary>
/// Difficulty levels numbered from 1, so HARD is 2 and HELL is 3, and 0 matches no member.
/// </summary>
public enum MapDifficulty
{
	NORMAL = 1,
	HARD,
	HELL
}

/// <summary>
/// Goal for reading user details: NONE is 0, SHOW_INFO_ARENA is 1 and VISIT is 2.
/// </summary>
public enum ReadUserDetailGoal
{
	NONE,
	SHOW_INFO_ARENA,
	VISIT
}

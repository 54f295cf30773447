/// <summary>
/// Skill categories valued 0 to 4, with INVALID last at 4.
/// </summary>
public enum SKillBaseInfoType
{
	ACTIVE,
	SUPPORT,
	PASSIVE,
	PRIMARY,
	INVALID
}

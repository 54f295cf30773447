/// <summary>
/// Five level-up kinds, from Power at 0 to Cookie at 4.
/// </summary>
public enum SkillLevelUpType
{
	Power,
	CoolDown,
	Chance,
	Duration,
	Cookie
}

/*
 * Two action kinds, Attack (0) and Skill (1), used for input-block delays.
 */
namespace rot.utils
{
	public enum ActionType
	{
		Attack,
		Skill
	}
}

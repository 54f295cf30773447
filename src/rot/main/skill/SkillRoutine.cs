/*
 * Empty class with no base but object; it is not a CCRoutine.
 */
namespace rot.main.skill
{
	public class SkillRoutine
	{
	}
}

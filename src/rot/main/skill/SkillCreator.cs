/*
 * Empty abstract base shared by the normal, third-attack and active-skill creators.
 */
namespace rot.main.skill
{
	public abstract class SkillCreator
	{
	}
}

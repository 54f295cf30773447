/*
 * Empty class; one instance per active skill goes to UpdateTheNewSkills.
 */
namespace rot.effectEditor
{
	public class SkillEffectData3
	{
	}
}

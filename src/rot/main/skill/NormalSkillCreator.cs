/*
 * Holds one normal attack's settings: power, the skill data object it refers to, projectile speed
 * and attack index, all stored as given by the constructor and kept public.
 */
namespace rot.main.skill
{
	public class NormalSkillCreator : SkillCreator
	{
		public float power;
		public INormalSkillBase normalSkill;
		public float projectileSpeed;
		public int attackIndex;

		public NormalSkillCreator(float power, INormalSkillBase normalSkill, float projectileSpeed, int attackIndex)
		{
			this.power = power;
			this.normalSkill = normalSkill;
			this.projectileSpeed = projectileSpeed;
			this.attackIndex = attackIndex;
		}
	}
}

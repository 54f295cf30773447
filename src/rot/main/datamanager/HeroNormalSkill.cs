/*
 * Normal-attack data implementing INormalSkillBase: effect data plus a projectile speed.
 */
namespace rot.main.datamanager
{
	public class HeroNormalSkill : INormalSkillBase
	{
		public AttackEffectData effectData { get; set; }
		public float projectileSpeed;
	}
}

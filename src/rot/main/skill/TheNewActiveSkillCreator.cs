/*
 * Binds one active skill's effect data to the hero data and abilities it was built with; the
 * constructor only stores the three references, and the fields stay public.
 */
using rot.effectEditor;
using rot.main.datamanager;

namespace rot.main.skill
{
	public class TheNewActiveSkillCreator : SkillCreator
	{
		public SkillEffectData3 skillEffectData;
		public HeroData heroData;
		public EntityAbilities abilities;

		public TheNewActiveSkillCreator(SkillEffectData3 skillEffectData, HeroData heroData, EntityAbilities abilities)
		{
			this.skillEffectData = skillEffectData;
			this.heroData = heroData;
			this.abilities = abilities;
		}
	}
}

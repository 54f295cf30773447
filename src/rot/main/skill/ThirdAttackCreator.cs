/*
 * Binds the third attack's data to the hero data and abilities it was built with; the constructor
 * only stores the three references, and the fields stay public.
 */
using rot.effectEditor;
using rot.main.datamanager;

namespace rot.main.skill
{
	public class ThirdAttackCreator : SkillCreator
	{
		public ThirdAttackData3 thirdAttackData;
		public HeroData heroData;
		public EntityAbilities abilities;

		public ThirdAttackCreator(ThirdAttackData3 thirdAttackData, HeroData heroData, EntityAbilities abilities)
		{
			this.thirdAttackData = thirdAttackData;
			this.heroData = heroData;
			this.abilities = abilities;
		}
	}
}

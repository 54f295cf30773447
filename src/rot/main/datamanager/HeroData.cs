/*
 * Groups three public references: advance stats, normal skill and bonus effect.
 */
namespace rot.main.datamanager
{
	public class HeroData
	{
		public HeroAdvanceStats HeroAdvanceStats;
		public HeroNormalSkill HeroNormalSkill;
		public HeroBonusEffect HeroBonusEffect;
	}
}

namespace rot.main.datamanager
{
	public class HeroBonusEffect
	{
		// Name of the bonus effect's skill script, e.g. "BurnSkill".
		public string skillClass;
	}
}

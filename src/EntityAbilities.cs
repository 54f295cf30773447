/// <summary>
/// Plain stat bag: attack power, speed, crit values and three skill powers.
/// </summary>
public class EntityAbilities
{
	public float atkPW, atkSPD, critdmg, criC;
	public float primarySkill1Pw, primarySkill2Pw, primarySkill3Pw;
}

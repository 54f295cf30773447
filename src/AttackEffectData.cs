/// <summary>
/// Empty class; HeroNormalSkill exposes one through its effectData property.
/// </summary>
public class AttackEffectData
{
}

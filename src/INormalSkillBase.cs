/// <summary>
/// Exposes a settable attack effect data property for normal skills.
/// </summary>
public interface INormalSkillBase
{
	AttackEffectData effectData { get; set; }
}

/// <summary>
/// Empty class with no fields, properties or methods.
/// </summary>
public class SkillLevelUpStatChange
{
}

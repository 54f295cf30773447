/// <summary>
/// Combo step of a normal attack, with NONE at 0 before FIRST at 1.
/// </summary>
public enum NormalAttackComboType
{
	NONE,
	FIRST,
	SECOND,
	THIRD
}

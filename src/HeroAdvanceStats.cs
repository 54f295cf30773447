/// <summary>
/// Holds a single float, atkspd, with no other members or logic.
/// </summary>
public class HeroAdvanceStats
{
	public float atkspd;
}

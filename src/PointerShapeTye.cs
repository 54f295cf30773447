/// <summary>
/// Five pointer shapes, from CIRCLE at 0 to CIRCLE_PARTICLE at 4.
/// </summary>
public enum PointerShapeTye
{
	CIRCLE,
	SQUARE,
	HAND,
	HAND_REVERSE,
	CIRCLE_PARTICLE
}

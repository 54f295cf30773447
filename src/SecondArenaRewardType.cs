/// <summary>
/// Two reward kinds: SEASONAL is 0 and INITIAL is 1.
/// </summary>
public enum SecondArenaRewardType
{
	SEASONAL,
	INITIAL
}

/// <summary>
/// Six reward kinds, from Gold at 0 to Gp at 5.
/// </summary>
public enum RewardType
{
	Gold,
	Clover,
	RandomCoupon,
	Gems,
	RaidTicket,
	Gp
}

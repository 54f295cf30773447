/// <summary>
/// Socket gem inventory mode: EQUIP is 0 and UPGRADE is 1, with NONE last at 2.
/// </summary>
public enum SocketGemInventoryState
{
	EQUIP,
	UPGRADE,
	NONE
}

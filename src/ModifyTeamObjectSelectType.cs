/// <summary>
/// Marks whether a team-editing selection came from a slot or from the inventory.
/// </summary>
public enum ModifyTeamObjectSelectType
{
	SLOT,
	INVENTORY
}

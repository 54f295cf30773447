using System.Collections.Generic;

/// <summary>
/// Keeps the collect ids of the heroes that the current transcend can use as material.
/// </summary>
public class HeroTranscendDataManager
{
	public List<int> materialCollectIds = new List<int>();

	public bool IsMaterial(int heroCollectId)
	{
		return materialCollectIds.Contains(heroCollectId);
	}
}

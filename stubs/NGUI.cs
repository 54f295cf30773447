// Stand-in for the NGUI interface library, which is not served here: the two activation helpers
// that the scripts call and the delegate type that an interface names.
using UnityEngine;

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		if (go != null)
			go.SetActive(state);
	}

	public static void SetActiveSelf(GameObject go, bool state)
	{
		if (go != null && go.activeSelf != state)
			go.SetActive(state);
	}
}

public class EventDelegate
{
}

using System.Collections.Generic;
using UnityEngine;
using strange.extensions.mediation.impl;

namespace rot.main.view
{
	/// <summary>
	/// The battle interface: its hp bars and the ids of the bosses it targets.
	/// </summary>
	public class InterfaceView : View
	{
		// Set in the scene.
		public GameObject hpBars;
		public List<int> targetIDs = new List<int>();

		public void Init()
		{
			targetIDs.Clear();
			gameObject.SetActive(true);
			hpBars.SetActive(true);
		}

		public void AddTargetID(int id)
		{
			targetIDs.Add(id);
		}

		public void Hide()
		{
			gameObject.SetActive(false);
		}

		public void HideHpBars()
		{
			hpBars.SetActive(false);
		}
	}
}

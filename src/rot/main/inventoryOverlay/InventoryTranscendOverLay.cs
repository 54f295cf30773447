/*
 * Toggles a selection widget on when enabled and off when disabled, and reports itself applicable
 * only when the hero transcend data manager counts this hero collection id as a material.
 */
using UnityEngine;
using rotk.pve;
using drataTo.Utils.Core;

namespace rot.main.inventoryOverlay
{
	public class InventoryTranscendOverLay : IOverlay
	{
		private GameObject wgSelect;
		private int heroCollectId;

		public InventoryTranscendOverLay( int heroCollectId, GameObject wgSelect )
		{
			this.wgSelect = wgSelect;
			this.heroCollectId = heroCollectId;
		}

		public void OnEnable()
		{
			NGUITools.SetActiveSelf( wgSelect, true );
		}

		public void OnDisable()
		{
			NGUITools.SetActiveSelf( wgSelect, false );
		}

		public bool IsEnable()
		{	
			// The check runs on every call, so the result follows the manager's current data.
			return Service.Get<HeroTranscendDataManager>().IsMaterial( heroCollectId );
		}

		public int Priority()
		{
			return 2;
		}
	}
}

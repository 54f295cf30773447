/*
 * Checks that InventoryTranscendOverLay is enabled only while its hero ID is among the material
 * IDs of the registered HeroTranscendDataManager, and that it shows and hides its widget.
 */
using UnityEngine;
using Xunit;
using drataTo.Utils.Core;
using rot.main.inventoryOverlay;

public class InventoryTranscendOverLayTests
{
	[Fact]
	public void OverlayIsEnabledWhileTheHeroIsMaterialAndTogglesItsWidget()
	{
		var transcend = new HeroTranscendDataManager();
		transcend.materialCollectIds.Add(101);
		Service.Set(transcend);
		var widget = new GameObject("wgSelect");
		var overlay = new InventoryTranscendOverLay(101, widget);

		Assert.True(overlay.IsEnable());
		// ID 102 is not a material, so IsEnable is expected to be false, and a null widget is
		// enough for this check.
		Assert.False(new InventoryTranscendOverLay(102, null).IsEnable());
		Assert.Equal(2, overlay.Priority());
		overlay.OnDisable();
		Assert.False(widget.activeSelf);
		overlay.OnEnable();
		Assert.True(widget.activeSelf);

		// Removing the ID afterwards makes IsEnable false, so the overlay checks the list on each
		// call rather than once at construction.
		transcend.materialCollectIds.Remove(101);
		Assert.False(overlay.IsEnable());
	}
}

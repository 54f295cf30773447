using System.Collections.Generic;

/// <summary>
/// Keeps the resource path of each effect by its EffectPathIndex, and the effect settings.
/// </summary>
public class EffectPathManager
{
	public Dictionary<EffectPathIndex, string> paths = new Dictionary<EffectPathIndex, string>();
	public EffectPathData data = new EffectPathData();

	public string TargetIndicatorUnderFeetEffect
	{
		get
		{
			return paths[EffectPathIndex.TargetIndicatorUnderFeet];
		}
	}
}

/// <summary>
/// Asset kinds: GameObject is 0, Texture is 1 and Sound is 2.
/// </summary>
public enum RotAssetType
{
	GameObject,
	Texture,
	Sound
}

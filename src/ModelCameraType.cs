/// <summary>
/// Three camera kinds: MainScene is 0, BotCamera is 1 and TopCamera is 2.
/// </summary>
public enum ModelCameraType
{
	MainScene,
	BotCamera,
	TopCamera
}

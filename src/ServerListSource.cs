/// <summary>
/// Server list set: RELEASE is 0 and DEVELOPMENT is 1.
/// </summary>
public enum ServerListSource
{
	RELEASE,
	DEVELOPMENT
}

/// <summary>
/// Where assets load from: the Resources folder, local bundles or bundles from a server.
/// </summary>
public enum LoadAssetsMode
{
	RESOURCES,
	BUNDLE_LOCAL,
	BUNDLE_SERVER
}

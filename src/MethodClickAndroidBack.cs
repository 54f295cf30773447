/// <summary>
/// Reaction to the Android back button: None is 0, then Back, then Close.
/// </summary>
public enum MethodClickAndroidBack
{
	None,
	Back,
	Close
}

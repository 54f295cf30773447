/// <summary>
/// Popup camera choice: NONE is 0, then UI_1 to UI_4 take 1 to 4.
/// </summary>
public enum PopupCamera
{
	NONE,
	UI_1,
	UI_2,
	UI_3,
	UI_4
}

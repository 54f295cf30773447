/// <summary>
/// Notification categories chat, tooltip, event and item, valued 0 to 3.
/// </summary>
public enum NotifyType
{
	CHAT,
	TOOLTIP,
	EVENT,
	ITEM
}

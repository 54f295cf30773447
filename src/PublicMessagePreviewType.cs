/// <summary>
/// Preview mode: DISABLE is 0, ENABLE is 1 and ENABLE_CAN_CLOSE is 2.
/// </summary>
public enum PublicMessagePreviewType
{
	DISABLE,
	ENABLE,
	ENABLE_CAN_CLOSE
}

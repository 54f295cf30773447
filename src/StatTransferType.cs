/// <summary>
/// How a stat change applies: flat plus or minus, or percent plus or minus.
/// </summary>
public enum StatTransferType
{
	PLUS,
	MINUS,
	PLUS_PERCENT,
	MINUS_PERCENT
}

/// <summary>
/// Six supported languages, valued 0 to 5 in declaration order.
/// </summary>
public enum LanguageType
{
	Vietnam,
	English,
	SimplifiedChinese,
	TraditionalChinese,
	Thailand,
	Indonesia
}

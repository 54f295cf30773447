/// <summary>
/// Three publisher values: ENGLISH is 0, CHINESE is 1 and THAILAND is 2.
/// </summary>
public enum Publisher
{
	ENGLISH,
	CHINESE,
	THAILAND
}

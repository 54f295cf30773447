/// <summary>
/// Two question categories, Account and Money, valued 0 and 1.
/// </summary>
public enum QAEnum
{
	Account,
	Money
}

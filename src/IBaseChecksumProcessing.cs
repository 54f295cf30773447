/// <summary>
/// Contract for turning an input string into a processed string result.
/// </summary>
public interface IBaseChecksumProcessing
{
	string processData(string dataBeProcessed);
}

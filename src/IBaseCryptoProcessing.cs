/// <summary>
/// Contract for transforming a byte array into another byte array.
/// </summary>
public interface IBaseCryptoProcessing
{
	byte[] processData(byte[] dataBeProcessed);
}

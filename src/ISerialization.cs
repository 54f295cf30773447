/// <summary>
/// Serializer contract: deserializes bytes into T, and serializes a value either to a string or to
/// paths.
/// </summary>
public interface ISerialization
{
	T Deserialize<T>(byte[] bytes);

	void Serialize(object value, string paths);

	string Serialize(object value);
}

/// <summary>
/// Observer callback that receives the subject value and an integer type code.
/// </summary>
public interface Observer<T>
{
	void UpdateObserver(T subcriber, int type);
}

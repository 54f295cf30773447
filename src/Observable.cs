/// <summary>
/// Subject side of an observer pattern. Observers register under an integer type, and notifications
/// pass a type.
/// </summary>
public interface Observable<T>
{
	void AddObserver(Observer<T> observer, int type);

	void RemoveObserver(Observer<T> observer);

	void NotifyObservers(int type);
}

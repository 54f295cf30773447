namespace rotk.pve
{
	/// <summary>
	/// A highlight laid over an inventory item while IsEnable holds; Priority ranks it among the
	/// others.
	/// </summary>
	public interface IOverlay
	{
		void OnEnable();

		void OnDisable();

		bool IsEnable();

		int Priority();
	}
}

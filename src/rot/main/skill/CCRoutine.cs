namespace rot.main.skill
{
	/// <summary>
	/// A crowd-control effect running on an entity; its type tells which kind it is.
	/// </summary>
	public class CCRoutine
	{
		public bool IsActive { get; set; } = true;
	}
}

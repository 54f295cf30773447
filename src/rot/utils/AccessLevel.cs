/*
 * Enum that declares no named members; only bare integer values fit.
 */
namespace rot.utils
{
	public enum AccessLevel
	{
	}
}

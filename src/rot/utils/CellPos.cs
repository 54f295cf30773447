/*
 * Empty class with no fields, properties or methods.
 */
namespace rot.utils
{
	public class CellPos
	{
	}
}

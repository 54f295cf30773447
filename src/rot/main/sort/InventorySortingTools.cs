/*
 * Declares an empty ScriptableObject subclass with no fields or methods.
 */
using UnityEngine;

namespace rot.main.sort
{
	public class InventorySortingTools : ScriptableObject
	{
	}
}

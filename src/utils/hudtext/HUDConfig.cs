/*
 * Declares an empty ScriptableObject subclass with no fields or methods.
 */
using UnityEngine;

namespace utils.hudtext
{
	public class HUDConfig : ScriptableObject
	{
	}
}

// Stand-in for the Unity engine, which is not here: the few engine types that the scripts use, so
// that a console host can create them and run the scripts. It renders and plays nothing.

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		public bool activeSelf { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			return component;
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
	}

	public class ScriptableObject : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public static class Mathf
	{
		public static float Max(float a, float b)
		{
			return a > b ? a : b;
		}

		public static float Clamp(float value, float min, float max)
		{
			return value < min ? min : value > max ? max : value;
		}
	}

	public static class Time
	{
		// Seconds since the start; the host advances it each frame.
		public static float time;
	}
}

namespace UnityEngine.UI
{
}

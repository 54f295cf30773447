using System.Collections.Generic;
using UnityEngine;

namespace drataTo.Utils.Core
{
	/// <summary>
	/// Reuses effect objects: a spawned effect is named by its path, and once recycled it is handed
	/// out again by the next spawn of that path.
	/// </summary>
	public static class ObjectPool
	{
		static readonly Dictionary<string, Stack<GameObject>> recycled = new Dictionary<string, Stack<GameObject>>();

		public static GameObject SpawnEffect(string path)
		{
			Stack<GameObject> pooled;
			if (recycled.TryGetValue(path, out pooled) && pooled.Count > 0)
			{
				GameObject go = pooled.Pop();
				go.SetActive(true);
				return go;
			}
			return new GameObject(path);
		}

		public static void Recycle(GameObject go)
		{
			go.SetActive(false);
			if (!recycled.ContainsKey(go.name))
			{
				recycled.Add(go.name, new Stack<GameObject>());
			}
			recycled[go.name].Push(go);
		}
	}
}

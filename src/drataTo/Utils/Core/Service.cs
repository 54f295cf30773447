using System;
using System.Collections.Generic;

namespace drataTo.Utils.Core
{
	/// <summary>
	/// Service locator: one shared instance per type, registered by the host at start.
	/// </summary>
	public static class Service
	{
		static readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

		public static T Get<T>()
		{
			return (T)services[typeof(T)];
		}

		public static void Set<T>(T instance)
		{
			services[typeof(T)] = instance;
		}
	}
}

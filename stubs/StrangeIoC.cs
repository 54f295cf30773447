// Stand-in for StrangeIoC, which is not served here: the mediator and view bases, the signals and
// the Inject attribute. It injects nothing; the host sets the [Inject] properties itself.
using System;
using UnityEngine;

public class Inject : Attribute
{
}

namespace strange.extensions.mediation.impl
{
	public class View : MonoBehaviour
	{
	}

	public class Mediator : MonoBehaviour
	{
		public virtual void OnRegister()
		{
		}

		public virtual void OnRemove()
		{
		}
	}
}

namespace strange.extensions.signal.impl
{
	public class Signal
	{
		event Action listeners;

		public void AddListener(Action callback)
		{
			listeners += callback;
		}

		public void RemoveListener(Action callback)
		{
			listeners -= callback;
		}

		public void Dispatch()
		{
			if (listeners != null)
				listeners();
		}
	}

	public class Signal<T>
	{
		event Action<T> listeners;

		public void AddListener(Action<T> callback)
		{
			listeners += callback;
		}

		public void RemoveListener(Action<T> callback)
		{
			listeners -= callback;
		}

		public void Dispatch(T value)
		{
			if (listeners != null)
				listeners(value);
		}
	}
}

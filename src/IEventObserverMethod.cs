/*
 * Contract for a callback that runs with one untyped object argument.
 */
using UnityEngine;

public interface IEventObserverMethod
{
	void Execute(object o);
}

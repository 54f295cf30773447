/*
 * Signal carrying an int; Dispatch hands it to each added listener.
 */
using strange.extensions.signal.impl;

namespace rot.main.signals
{
	public class AddBossIDSignal : Signal<int>
	{
	}
}

/*
 * Tests for InterfaceMediator that check that its three signals and its victory handler change the
 * InterfaceView. They also check that, after OnRemove, dispatching the same signals leaves the
 * view untouched. Each test starts from the state the constructor builds: the mediator is wired by
 * hand and registered.
 */
using UnityEngine;
using Xunit;
using rot.main.mediator;
using rot.main.signals;
using rot.main.view;

public class InterfaceMediatorTests
{
	readonly InterfaceView view;
	readonly InterfaceMediator mediator;

	// Does the StrangeIoC context's part: the mediator sits on the view's game object, its [Inject]
	// properties are set, then it is registered.
	public InterfaceMediatorTests()
	{
		var panel = new GameObject("Interface");
		view = panel.AddComponent<InterfaceView>();
		view.hpBars = new GameObject("HpBars");
		view.hpBars.SetActive(false);
		// The panel and the HP bars both start inactive, so the first assertions show that
		// OnRegister turned them on.
		panel.SetActive(false);
		mediator = panel.AddComponent<InterfaceMediator>();
		mediator.view = view;
		mediator.bossIDSignal = new AddBossIDSignal();
		mediator.exitSignal = new ExitBattleSceneSignal();
		mediator.setActiveInterfaceViewSignal = new SetActiveInterfaceViewSignal();
		mediator.OnRegister();
	}

	[Fact]
	public void SignalsReachTheView()
	{
		Assert.True(view.gameObject.activeSelf);
		Assert.True(view.hpBars.activeSelf);
		Assert.Empty(view.targetIDs);

		// The dispatched boss ID is expected to become the view's only target ID.
		mediator.bossIDSignal.Dispatch(7001);
		Assert.Equal(new[] { 7001 }, view.targetIDs);
		mediator.setActiveInterfaceViewSignal.Dispatch(false);
		Assert.False(mediator.gameObject.activeSelf);
		mediator.setActiveInterfaceViewSignal.Dispatch(true);
		Assert.True(mediator.gameObject.activeSelf);
		// This is called directly rather than through a signal, and it hides the HP bars.
		mediator.OnShowVictoryCongrat();
		Assert.False(view.hpBars.activeSelf);
		// The view and the mediator share the panel object, so the exit signal deactivates both.
		mediator.exitSignal.Dispatch();
		Assert.False(view.gameObject.activeSelf);
	}

	[Fact]
	public void NoSignalReachesTheViewAfterRemove()
	{
		mediator.OnRemove();

		// After OnRemove, none of these dispatches should reach the view: it keeps no target ID
		// and stays active as OnRegister left it.
		mediator.bossIDSignal.Dispatch(7001);
		mediator.exitSignal.Dispatch();
		mediator.setActiveInterfaceViewSignal.Dispatch(false);
		Assert.Empty(view.targetIDs);
		Assert.True(view.gameObject.activeSelf);
	}
}

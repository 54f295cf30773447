/*
 * Connects the injected InterfaceView to three signals: boss IDs are passed to the view, the exit
 * signal hides it, and the active flag shows or hides its game object. Listeners are added before
 * the view is initialized and are removed on removal or destruction.
 */
using rot.main.view;
using rot.main.signals;
using strange.extensions.mediation.impl;

namespace rot.main.mediator
{
	public class InterfaceMediator :  Mediator
	{
		[Inject]
		public InterfaceView 					view 		{ get; set; }
		[Inject]
		public AddBossIDSignal 						bossIDSignal 		{ get; set; }
		[Inject]
		public ExitBattleSceneSignal			exitSignal { get; set; }
		[Inject]
		public SetActiveInterfaceViewSignal 	setActiveInterfaceViewSignal { get; set; }
			
		
		public InterfaceMediator():base(){}
		
		public override void OnRegister()
		{
			bossIDSignal.AddListener( AddTargetID );
			exitSignal.AddListener(Hide);
			setActiveInterfaceViewSignal.AddListener( SetActive );
			view.Init();
		}

		public override void OnRemove()
		{
			setActiveInterfaceViewSignal.RemoveListener( SetActive );
			bossIDSignal.RemoveListener( AddTargetID );
			exitSignal.RemoveListener(Hide);
		}

		/// <summary>
		/// Destroying the object also detaches its signal listeners.
		/// </summary>
		private void OnDestroy()
		{
			OnRemove();
		}

		private void Hide()
		{
			view.Hide();
		}

		private void AddTargetID(int id)
		{
			view.AddTargetID(id);
		}

		public void OnShowVictoryCongrat()
		{
			view.HideHpBars();
		}

		private void SetActive(bool active) 
		{			
			// This toggles the whole game object, not just the view.
			NGUITools.SetActive( gameObject, active);
		}	
	}
}

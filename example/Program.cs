// The start: does the host's part (what Unity, the StrangeIoC context and the Artemis world would
// do) and sets each job of the scripts going, printing what it gives back.
// Arguments: atkPW atkSPD critChance critDamage skillClass, e.g. 120 150 25 180 BurnSkill.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using drataTo.Utils.Core;
using rot.effectEditor;
using rot.main.components;
using rot.main.datamanager;
using rot.main.inventoryOverlay;
using rot.main.mediator;
using rot.main.signals;
using rot.main.skill;
using rot.main.view;
using rot.utils;

/// <summary>
/// Runs nine steps in order against shared static state (Service, ObjectPool, Time.time,
/// Simulator.Instance), so later steps rely on what earlier ones registered or changed; each step
/// prints what it gets back.
/// </summary>
public static class Program
{
	/// <summary>
	/// Seconds per simulated frame; 0.25 is exact in binary, so adding it repeatedly keeps
	/// Time.time at exact values 0, 0.25, ..., 2.75 over twelve frames.
	/// </summary>
	const float FrameTime = 0.25f;

	public static void Main(string[] args)
	{
		// Absent arguments fall back to 100, 100, 10 and 150; an argument that is present but not
		// numeric makes float.Parse throw FormatException.
		float atkPW = Arg(args, 0, 100), atkSPD = Arg(args, 1, 100), criC = Arg(args, 2, 10), critdmg = Arg(args, 3, 150);
		string skillClass = args.Length > 4 ? args[4] : "BurnSkill";

		// What the game registers at start.
		var effectPaths = new EffectPathManager();
		// The path must be in place before step 4 reads targetIndicator, because
		// TargetIndicatorUnderFeetEffect uses the dictionary indexer, which throws
		// KeyNotFoundException for a key not present.
		effectPaths.paths[EffectPathIndex.TargetIndicatorUnderFeet] = "Effects/TargetIndicatorUnderFeet";
		effectPaths.data.delayBetweenPlayingAtkVoice = 1f;
		effectPaths.data.attackVoiceChance = 0.8f;
		// Service keys entries by the static type argument and overwrites any earlier entry, so
		// every later Service.Get<EffectPathManager>() returns this instance; calling Get before
		// any Set throws KeyNotFoundException.
		Service.Set(effectPaths);
		var transcend = new HeroTranscendDataManager();
		// Marks hero 101 as material, so step 8 sees one material hero (101) and one that is not
		// (102).
		transcend.materialCollectIds.Add(101);
		Service.Set(transcend);

		var heroData = new HeroData
		{
			HeroAdvanceStats = new HeroAdvanceStats(),
			HeroNormalSkill = new HeroNormalSkill { projectileSpeed = 12f },
			HeroBonusEffect = new HeroBonusEffect { skillClass = skillClass },
		};
		var abilities = new EntityAbilities
		{
			atkPW = atkPW, atkSPD = atkSPD, criC = criC, critdmg = critdmg,
			primarySkill1Pw = 100, primarySkill2Pw = 120, primarySkill3Pw = 150,
		};

		Console.WriteLine("== 1. Attack from hero data");
		var attack = new AttackComponent(heroData, abilities);
		PrintStats(attack);
		foreach (int id in new[] { 1, 2, 3 })
		{
			// Ids 1 to 3 hold NormalSkillCreator only until step 2; the tests expect id 3 to hold
			// a ThirdAttackCreator after UpdateThirdAttack, so this cast has to run first or it
			// throws InvalidCastException.
			var normal = (NormalSkillCreator)attack.AtkIdToSkillCreator[id];
			Console.WriteLine("normal attack {0}: power {1}, projectile speed {2}", normal.attackIndex, normal.power, normal.projectileSpeed);
		}
		attack.AttackPower = attack.AttackPower * 1.25f;
		attack.attackSpeed = attack.rawAttackSpeed + 0.5f;
		attack.critChance = attack.critChance + 0.05f;
		Console.WriteLine("after power x1.25, speed +0.5, crit chance +0.05:");
		PrintStats(attack);
		attack.AddHiddenAttackSpeedMultiplier(2f);
		Console.WriteLine("after hidden speed multiplier x2:");
		PrintStats(attack);

		Console.WriteLine("== 2. Skills and combo inputs");
		// The tests expect these three entries at attack ids 0, 8 and 9, and the third attack at
		// id 3.
		attack.UpdateTheNewSkills(new List<SkillEffectData3> { new SkillEffectData3(), new SkillEffectData3(), new SkillEffectData3() }, heroData, abilities);
		attack.UpdateThirdAttack(new ThirdAttackData3(), heroData, abilities);
		foreach (var pair in attack.AtkIdToSkillCreator)
		{
			Console.WriteLine("attack id {0}: {1}", pair.Key, pair.Value.GetType().Name);
		}
		// Starts at the root with empty prefixes; each printed line is one reachable input path
		// together with the attack ids along it.
		PrintCombos(attack.inputRoot, "", "");

		Console.WriteLine("== 3. Crowd control and silence");
		var first = new CCRoutine();
		var second = new CCRoutine();
		attack.activeCCList.Add(first);
		attack.activeCCList.Add(second);
		Console.WriteLine("HasCC(CCRoutine) {0}, HasCC(SkillRoutine) {1}, GetCC is first {2}",
			attack.HasCC(typeof(CCRoutine)), attack.HasCC(typeof(SkillRoutine)), attack.GetCC(typeof(CCRoutine)) == first);
		// C# evaluates arguments left to right, so the first RemoveCC runs before the IsActive
		// reads; the tests expect it to deactivate only the first match. SkillRoutine does not
		// derive from CCRoutine, so the last call finds nothing.
		Console.WriteLine("RemoveCC(CCRoutine) {0}: first active {1}, second active {2}; RemoveCC(SkillRoutine) {3}",
			attack.RemoveCC(typeof(CCRoutine)), first.IsActive, second.IsActive, attack.RemoveCC(typeof(SkillRoutine)));
		// The tests expect silence to be counted and floored at zero: the count goes 1, 2, 1, 0,
		// 0, so the lines read true, true, true, false, false.
		foreach (bool request in new[] { true, true, false, false, false })
		{
			attack.silentStatus = request;
			Console.WriteLine("silence {0} -> silent {1}", request, attack.silentStatus);
		}

		Console.WriteLine("== 4. Target indicator");
		// The first read spawns through ObjectPool with the path registered above, so the printed
		// name is that path.
		GameObject indicator = attack.targetIndicator;
		Console.WriteLine("spawned '{0}', active {1}", indicator.name, indicator.activeSelf);
		// ObjectPool.Recycle deactivates the object and stacks it under its name, which is the
		// path.
		attack.targetIndicator = null;
		Console.WriteLine("set null: recycled, active {0}", indicator.activeSelf);
		// SpawnEffect pops a stacked object for that path and reactivates it, so the same instance
		// comes back active.
		Console.WriteLine("read again: same instance {0}, active {1}", attack.targetIndicator == indicator, attack.targetIndicator.activeSelf);

		Console.WriteLine("== 5. Attack voice (cooldown 1s, chance 0.8)");
		// The tests expect null while no clip is listed, whatever the time is.
		Console.WriteLine("no clips: {0}", Name(attack.GetRandomAttackVoice()));
		foreach (string clip in new[] { "voice_a", "voice_b", "voice_c" })
		{
			attack.attackVoice.Add(new AudioClip { name = clip });
		}
		// Time.time advances after each print. The tests expect no voice exactly 1 s after one
		// that played, so with 0.25 s frames two voices are at least five frames apart, and the
		// 0.8 chance can drop any of them.
		for (int frame = 0; frame < 12; frame++, Time.time += FrameTime)
		{
			Console.WriteLine("t={0:0.00}: {1}", Time.time, Name(attack.GetRandomAttackVoice()));
		}

		Console.WriteLine("== 6. Input blocking");
		var block = new BlockInputComponent();
		block.AddDelayAfterAction(ActionType.Attack, 0.6f);
		block.StartAction(ActionType.Skill);
		Console.WriteLine("StartAction(Skill), no delay registered: blocked {0}", block.IsBlockInput());
		block.StartAction(ActionType.Attack);
		block.ForceBlockInput(5f, false);
		Console.WriteLine("StartAction(Attack), then ForceBlockInput(5, reset false) while blocked");
		// Process gets one frame's time on each pass; the loop stops at the first frame where
		// IsBlockInput is false, so the frame count shows how long the combined block lasted.
		for (int frame = 1; block.IsBlockInput(); frame++)
		{
			block.Process(FrameTime);
			Console.WriteLine("frame {0}: blocked {1}", frame, block.IsBlockInput());
		}
		block.ForceBlockInput(0.5f);
		Console.WriteLine("ForceBlockInput(0.5): blocked {0}", block.IsBlockInput());

		Console.WriteLine("== 7. Movement agents");
		var hero = new AgentComponent(0f, 0f);
		var enemy = new AgentComponent(5f, 5f);
		PrintAgents("created", hero, enemy);
		// The tests expect x and z to become the agent's 2D position, so (1, 0, 2) gives (1, 2)
		// and y is dropped.
		hero.SetAgentPos(new Vector3(1f, 0f, 2f));
		enemy.SetAgentPos(4f, 3f);
		PrintAgents("moved", hero, enemy);
		// The tests expect parking to move the agent to a fixed position, zero its preferred
		// velocity and make SetAgentPos be ignored until ReattractAgent.
		hero.TemporaryDistractAgent();
		hero.SetAgentPos(9f, 9f);
		PrintAgents("hero parked, then moved (ignored)", hero, enemy);
		// Restores the position held before parking, (1, 2), not the ignored (9, 9).
		hero.ReattractAgent();
		PrintAgents("hero restored", hero, enemy);
		enemy.SetTimeHorizon(2f);
		PrintAgents("enemy time horizon 2", hero, enemy);
		// Locking zeroes max speed and time horizon; unlocking brings back the earlier values,
		// here time horizon 2.
		enemy.LockAgent();
		PrintAgents("enemy locked", hero, enemy);
		enemy.UnlockAgent();
		PrintAgents("enemy unlocked", hero, enemy);
		hero.DestroyAgent();
		// The tests expect this second call to do nothing and agentIndex to stay -1.
		hero.DestroyAgent();
		Console.WriteLine("hero destroyed twice: agents left {0}, index {1}, reset worker {2}",
			AgentPool2.Instance.sim.agents_.Count, hero.agentIndex, AgentPool2.Instance.sim.isResetWorker);
		// Reads enemy.agent directly, because after the destroy PrintAgents would index agents_
		// with the hero's -1 and throw ArgumentOutOfRangeException.
		enemy.SetTimeHorizon(3f);
		Console.WriteLine("enemy time horizon 3 after hero destroyed: {0}", enemy.agent.timeHorizon_);

		Console.WriteLine("== 8. Transcend overlay (material: hero 101)");
		var overlays = new List<InventoryTranscendOverLay>();
		foreach (int heroCollectId in new[] { 101, 102 })
		{
			var widget = new GameObject("wgSelect" + heroCollectId);
			var overlay = new InventoryTranscendOverLay(heroCollectId, widget);
			overlays.Add(overlay);
			// Does the host's part of IOverlay: it asks IsEnable and calls OnEnable or OnDisable
			// itself, so the printed widget state is whatever that call left.
			if (overlay.IsEnable()) overlay.OnEnable(); else overlay.OnDisable();
			Console.WriteLine("hero {0}: enabled {1}, priority {2}, select widget shown {3}", heroCollectId, overlay.IsEnable(), overlay.Priority(), widget.activeSelf);
		}

		// Only IsEnable is asked again; neither OnEnable nor OnDisable runs, so wgSelect101 keeps
		// its earlier state.
		transcend.materialCollectIds.Remove(101);
		Console.WriteLine("hero 101 no longer material: enabled {0}", overlays[0].IsEnable());

		Console.WriteLine("== 9. Battle interface");
		var panel = new GameObject("BattleInterface");
		// AddComponent creates the view and points its gameObject at panel; hpBars is set by hand
		// because no scene sets it.
		var view = panel.AddComponent<InterfaceView>();
		view.hpBars = new GameObject("HpBars");
		var mediator = panel.AddComponent<InterfaceMediator>();
		// Inject is a bare attribute that fills nothing, so the view and the three signals are
		// assigned by hand before OnRegister.
		mediator.view = view;
		mediator.bossIDSignal = new AddBossIDSignal();
		mediator.exitSignal = new ExitBattleSceneSignal();
		mediator.setActiveInterfaceViewSignal = new SetActiveInterfaceViewSignal();
		mediator.OnRegister();
		PrintView("registered", view);
		// Dispatch calls each listener added to the signal and does nothing when none has been
		// added.
		mediator.bossIDSignal.Dispatch(7001);
		mediator.bossIDSignal.Dispatch(7002);
		PrintView("boss ids 7001, 7002", view);
		mediator.setActiveInterfaceViewSignal.Dispatch(false);
		PrintView("set active false", view);
		mediator.setActiveInterfaceViewSignal.Dispatch(true);
		PrintView("set active true", view);
		mediator.OnShowVictoryCongrat();
		PrintView("victory", view);
		mediator.exitSignal.Dispatch();
		PrintView("exit", view);
		// The dispatches that follow show whether OnRemove took the listeners off; with no
		// listeners left they change nothing.
		mediator.OnRemove();
		mediator.bossIDSignal.Dispatch(7003);
		mediator.setActiveInterfaceViewSignal.Dispatch(true);
		PrintView("removed, then boss id 7003 and active true", view);
	}

	/// <summary>
	/// Parses with the invariant culture, so "1.5" reads the same under any system locale; an index
	/// past the end of args gives the fallback.
	/// </summary>
	static float Arg(string[] args, int index, float fallback)
	{
		return args.Length > index ? float.Parse(args[index], CultureInfo.InvariantCulture) : fallback;
	}

	static string Name(AudioClip clip)
	{
		return clip == null ? "null" : clip.name;
	}

	static void PrintStats(AttackComponent attack)
	{
		Console.WriteLine("attack power {0}, attack speed {1} (raw {2}), crit chance {3}, crit {4}-{5}, element {6}",
			attack.AttackPower, attack.attackSpeed, attack.rawAttackSpeed, attack.critChance, attack.minCrit, attack.maxCrit, attack.elementType);
	}

	/// <summary>
	/// Walks the combo tree depth-first: each child adds its input key and attack id to the
	/// prefixes, prints the path so far, then recurses, so a parent's line always comes before its
	/// children's.
	/// </summary>
	static void PrintCombos(ComboInputsElement node, string inputs, string attacks)
	{
		foreach (var next in node.acceptableNextInput)
		{
			string nextInputs = inputs + next.Key + " ", nextAttacks = attacks + next.Value.attackID + " ";
			Console.WriteLine("inputs {0}-> attacks {1}", nextInputs, nextAttacks);
			PrintCombos(next.Value, nextInputs, nextAttacks);
		}
	}

	static void PrintAgents(string step, params AgentComponent[] agents)
	{
		Console.Write(step + ":");
		foreach (var component in agents)
		{
			// agentIndex must point into agents_; a destroyed component's -1 would throw here.
			var agent = AgentPool2.Instance.sim.agents_[component.agentIndex];
			Console.Write(" [agent {0} at ({1}, {2}), max speed {3}, time horizon {4}]",
				component.agentIndex, agent.position_.x_, agent.position_.y_, agent.maxSpeed_, agent.timeHorizon_);
		}
		Console.WriteLine();
	}

	static void PrintView(string step, InterfaceView view)
	{
		Console.WriteLine("{0}: interface shown {1}, hp bars shown {2}, targets [{3}]",
			step, view.gameObject.activeSelf, view.hpBars.activeSelf, string.Join(", ", view.targetIDs));
	}
}

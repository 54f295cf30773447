/*
 * Pins down what AttackComponent derives from hero data and abilities: scaled stats, clamped
 * attack speed, element by bonus skill class, proportional setters, attack-id binding, the combo
 * input tree, crowd-control lookup, counted silence, pooled target indicators and attack voice
 * picks. Helpers build fresh hero data and abilities for each test; tests that read effects first
 * register an EffectPathManager in Service. Time.time, Service and ObjectPool are static, so
 * values set in one test carry into the next.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using drataTo.Utils.Core;
using rot.effectEditor;
using rot.main.components;
using rot.main.datamanager;
using rot.main.skill;
using rot.utils;

// The engine clock, the services and the simulator are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class AttackComponentTests
{
	/// <summary>
	/// Two CCRoutine subclasses, so lookups by routine type have one type present and one absent.
	/// </summary>
	class Stun : CCRoutine { }
	class Freeze : CCRoutine { }

	/// <summary>
	/// atkspd 10 matters: the speed expectations below all fit (atkSPD - 10) / 100, for example 160
	/// gives 1.5.
	/// </summary>
	static HeroData Hero(string skillClass = "BurnSkill")
	{
		return new HeroData
		{
			HeroAdvanceStats = new HeroAdvanceStats { atkspd = 10 },
			HeroNormalSkill = new HeroNormalSkill { projectileSpeed = 12 },
			HeroBonusEffect = new HeroBonusEffect { skillClass = skillClass },
		};
	}

	static EntityAbilities Abilities(float atkPW = 120, float atkSPD = 160)
	{
		return new EntityAbilities { atkPW = atkPW, atkSPD = atkSPD, criC = 25, critdmg = 180, primarySkill1Pw = 100, primarySkill2Pw = 120, primarySkill3Pw = 150 };
	}

	/// <summary>
	/// Service.Set overwrites by type, so each call replaces the shared effects. The defaults,
	/// delay 0 and chance 1, leave the attack voice gated only by clips and time.
	/// </summary>
	static EffectPathManager RegisterEffects(float voiceDelay = 0, float voiceChance = 1)
	{
		var effects = new EffectPathManager();
		effects.paths[EffectPathIndex.TargetIndicatorUnderFeet] = "Effects/TargetIndicator";
		effects.data.delayBetweenPlayingAtkVoice = voiceDelay;
		effects.data.attackVoiceChance = voiceChance;
		Service.Set(effects);
		return effects;
	}

	[Fact]
	public void BuildsStatsFromHeroData()
	{
		var attack = new AttackComponent(Hero(), Abilities());

		// Percent stats scale by 1/100: crit 25 gives 0.25, critdmg 180 gives 1.8 for both minCrit
		// and maxCrit, and skill powers 100, 120, 150 give 1, 1.2, 1.5.
		Assert.Equal(120f, attack.AttackPower);
		Assert.Equal(1.5f, attack.attackSpeed);
		Assert.Equal(0.25f, attack.critChance);
		Assert.Equal(1.8f, attack.minCrit);
		Assert.Equal(1.8f, attack.maxCrit);
		Assert.Equal(ElementType.BurnElement, attack.elementType);
		var third = (NormalSkillCreator)attack.AtkIdToSkillCreator[3];
		Assert.Equal(new[] { 1f, 1.2f, 1.5f }, new[] { ((NormalSkillCreator)attack.AtkIdToSkillCreator[1]).power, ((NormalSkillCreator)attack.AtkIdToSkillCreator[2]).power, third.power });
		Assert.Equal(3, third.attackIndex);
		Assert.Equal(12f, third.projectileSpeed);
	}

	/// <summary>
	/// A class name not in the mapping, such as HealSkill, is expected to give ElementType.None.
	/// </summary>
	[Theory]
	[InlineData("PoisonSkill", ElementType.PoisonElement)]
	[InlineData("FreezeSkill", ElementType.FreezeElement)]
	[InlineData("ElectrocuteSkill", ElementType.ShockElement)]
	[InlineData("HealSkill", ElementType.None)]
	public void ElementComesFromTheBonusSkillClass(string skillClass, ElementType expected)
	{
		Assert.Equal(expected, new AttackComponent(Hero(skillClass), Abilities()).elementType);
	}

	[Fact]
	public void AttackSpeedIsClampedButRawIsNot()
	{
		var fast = new AttackComponent(Hero(), Abilities(atkSPD: 310));
		var slow = new AttackComponent(Hero(), Abilities(atkSPD: 20));

		// 310 gives raw 3, clamped to 2; 20 gives raw 0.1, raised to 0.2. The tolerance of 5
		// digits absorbs float error in 0.1.
		Assert.Equal(2f, fast.attackSpeed);
		Assert.Equal(3f, fast.rawAttackSpeed);
		Assert.Equal(0.2f, slow.attackSpeed);
		Assert.Equal(0.1f, slow.rawAttackSpeed, 5);
	}

	[Fact]
	public void SettersKeepProportionsOfTheBaseAndCritAnOffset()
	{
		var attack = new AttackComponent(Hero(), Abilities());

		attack.AttackPower = 150;
		attack.attackSpeed = 1.2f;
		attack.critChance = 0.4f;
		// Power and speed are kept as proportions of the base, while crit is kept as an offset:
		// 150/120 - 1 = 0.25, 1.2/1.5 - 1 = -0.2, and 0.4 - 0.25 = 0.15.
		Assert.Equal(0.25f, attack._attackPowerDiffProp, 5);
		Assert.Equal(-0.2f, attack._attackSpeedDiffProp, 5);
		Assert.Equal(0.15f, attack._critChanceDiff, 5);

		// The hidden multiplier scales the raw speed, 1.2 × 2 = 2.4, and leaves crit chance at
		// 0.4.
		attack.AddHiddenAttackSpeedMultiplier(2);
		Assert.Equal(2.4f, attack.rawAttackSpeed, 5);
		Assert.Equal(0.4f, attack.critChance, 5);
	}

	[Fact]
	public void SettersDoNothingOnAZeroBase()
	{
		// atkSPD 10 minus atkspd 10 gives a zero speed base, and atkPW 0 a zero power base, so no
		// proportion can be formed and both setters leave the values at 0.
		var attack = new AttackComponent(Hero(), Abilities(atkPW: 0, atkSPD: 10));

		attack.AttackPower = 50;
		attack.attackSpeed = 1;
		Assert.Equal(0f, attack.AttackPower);
		Assert.Equal(0f, attack.rawAttackSpeed);
	}

	[Fact]
	public void NewSkillsAndThirdAttackBindToAttackIdsAndInputs()
	{
		var hero = Hero();
		var attack = new AttackComponent(hero, Abilities());
		var skills = new List<SkillEffectData3> { new SkillEffectData3(), new SkillEffectData3(), new SkillEffectData3() };
		var third = new ThirdAttackData3();

		attack.UpdateTheNewSkills(skills, hero, Abilities());
		attack.UpdateThirdAttack(third, hero, Abilities());

		// Expected bindings: input 1 leads to skill id 0; inputs 0, 0, 0 chain attacks 1, 2, 3;
		// input 2 leads to 8 and input 3 to 9.
		var root = attack.inputRoot.acceptableNextInput;
		Assert.Equal(0, root[1].attackID);
		Assert.Equal(1, root[0].attackID);
		Assert.Equal(2, root[0].acceptableNextInput[0].attackID);
		Assert.Equal(3, root[0].acceptableNextInput[0].acceptableNextInput[0].attackID);
		Assert.Equal(8, root[2].attackID);
		Assert.Equal(9, root[3].attackID);
		Assert.Same(skills[0], ((TheNewActiveSkillCreator)attack.AtkIdToSkillCreator[0]).skillEffectData);
		Assert.Same(skills[2], ((TheNewActiveSkillCreator)attack.AtkIdToSkillCreator[9]).skillEffectData);
		Assert.Same(third, ((ThirdAttackCreator)attack.AtkIdToSkillCreator[3]).thirdAttackData);
	}

	[Fact]
	public void ComboInputsShareAPrefixAndKeepTheFirstAttackId()
	{
		var root = new ComboInputsElement();
		// Both combos start with input 0, so they share one node. It keeps attack id 1 from the
		// first call, the second call's 5 is dropped, and input 1 branches under it to 6.
		root.AddComboInput(new IDs(0, 0), new IDs(1, 2), 0);
		root.AddComboInput(new IDs(0, 1), new IDs(5, 6), 0);

		var shared = root.acceptableNextInput[0];
		Assert.Single(root.acceptableNextInput);
		Assert.Equal(1, shared.attackID);
		Assert.Equal(2, shared.acceptableNextInput[0].attackID);
		Assert.Equal(6, shared.acceptableNextInput[1].attackID);
	}

	[Fact]
	public void CrowdControlIsFoundAndRemovedByRoutineType()
	{
		var attack = new AttackComponent(Hero(), Abilities());
		var first = new Stun();
		var second = new Stun();
		// Two routines of the same type: GetCC is expected to return the first, and RemoveCC to
		// deactivate only that one. RemoveCC gives false when no routine of the type is present.
		attack.activeCCList.AddRange(new CCRoutine[] { first, second });

		Assert.True(attack.HasCC(typeof(Stun)));
		Assert.False(attack.HasCC(typeof(Freeze)));
		Assert.Same(first, attack.GetCC(typeof(Stun)));
		Assert.Null(attack.GetCC(typeof(Freeze)));
		Assert.True(attack.RemoveCC(typeof(Stun)));
		Assert.False(first.IsActive);
		Assert.True(second.IsActive);
		Assert.False(attack.RemoveCC(typeof(Freeze)));
	}

	[Fact]
	public void SilenceCountsNestedRequestsAndNeverGoesBelowZero()
	{
		var attack = new AttackComponent(Hero(), Abilities());

		// The silence count goes 1, 2, 1, 0, then stays at 0 on the extra false, and goes back to
		// 1 on the last true.
		attack.silentStatus = true;
		attack.silentStatus = true;
		attack.silentStatus = false;
		Assert.True(attack.silentStatus);
		attack.silentStatus = false;
		attack.silentStatus = false;
		Assert.False(attack.silentStatus);
		attack.silentStatus = true;
		Assert.True(attack.silentStatus);
	}

	[Fact]
	public void TargetIndicatorComesFromThePoolAndIsRecycled()
	{
		// Registered first because the indicator is spawned from the path held in Service.
		RegisterEffects();
		var attack = new AttackComponent(Hero(), Abilities());

		GameObject indicator = attack.targetIndicator;
		Assert.Equal("Effects/TargetIndicator", indicator.name);
		Assert.Same(indicator, attack.targetIndicator);
		attack.targetIndicator = null;
		Assert.False(indicator.activeSelf);

		// The pool is static and shared, so a new component's first read pops and reactivates the
		// instance recycled by the earlier one.
		Assert.Same(indicator, new AttackComponent(Hero(), Abilities()).targetIndicator);
		Assert.True(indicator.activeSelf);
	}

	[Fact]
	public void AttackVoiceWaitsForClipsCooldownAndChance()
	{
		var effects = RegisterEffects(voiceDelay: 1);
		var attack = new AttackComponent(Hero(), Abilities());
		// No clip is listed yet, so the result is null even though the time allows a voice.
		Time.time = 5;
		Assert.Null(attack.GetRandomAttackVoice());

		var clip = new AudioClip();
		attack.attackVoice.Add(clip);
		Assert.Same(clip, attack.GetRandomAttackVoice());
		// A played voice stamps lastTimePlayAtkVoice with the current time, 5.
		Assert.Equal(5f, attack.lastTimePlayAtkVoice);
		Time.time = 6;
		// Exactly the 1 s delay later (5 to 6), no voice is expected; at 7 only the zero chance
		// blocks it.
		Assert.Null(attack.GetRandomAttackVoice());
		Time.time = 7;
		effects.data.attackVoiceChance = 0;
		Assert.Null(attack.GetRandomAttackVoice());
	}

	[Fact]
	public void AttackVoicePicksEachClipFromEqualBuckets()
	{
		RegisterEffects();
		var attack = new AttackComponent(Hero(), Abilities());
		attack.attackVoice.AddRange(new[] { new AudioClip(), new AudioClip(), new AudioClip() });

		var picked = new HashSet<AudioClip>();
		// Delay 0 and chance 1 make each call pick a clip. With three equally likely clips, the
		// chance that one of them never appears in 300 picks is below 3 × (2/3)^300, which is
		// negligible.
		for (int i = 0; i < 300; i++)
		{
			Time.time += 1;
			picked.Add(attack.GetRandomAttackVoice());
		}
		Assert.Equal(3, picked.Count);
		Assert.DoesNotContain(null, picked);
	}
}

/*
 * Holds an entity's combat state: attack power, crit and attack speed built from base values plus
 * modifiers, the combo input tree, and the skill creators its attack IDs map to. It also holds
 * active skill and crowd-control routines, a pooled target indicator and voice clips. The
 * constructor turns hero data and abilities into base stats, registers the three normal attacks
 * under IDs 1 to 3, and builds the default combo tree; the Update methods then add or replace
 * skill creators. Modifiers are stored apart from base values, so changing a base value keeps
 * applied buffs in proportion.
 */
using Artemis.Interface;
using UnityEngine; 
using System.Collections.Generic;
using rot.utils;
using rot.main.skill;
using rot.effectEditor;
using Artemis;
using System;
using rot.main.datamanager;
using drataTo.Utils.Core; 

namespace rot.main.components
{
	/// <summary>
	/// Attack component.
	/// </summary>
	public class AttackComponent : IComponent
	{
		public static float ENTITY_MAX_ATKSPEED = 2f;
        public static float ENTITY_MIN_ATKSPEED = 0.2f;
		/// <summary>
		/// Stored as a proportional difference from originalAttackPower, so a buff survives base
		/// changes. For example, base 100 set to 150 gives _attackPowerDiffProp 0.5, and the getter
		/// returns 150; it never returns below zero. With a zero base the setter is ignored.
		/// </summary>
		public float AttackPower
		{
			get
			{
				return Mathf.Max(0, originalAttackPower * (1 + _attackPowerDiffProp));
			}
			set
			{
				if (originalAttackPower != 0) {
					_attackPowerDiffProp = (value - originalAttackPower) / originalAttackPower;
				}
			}
		}
        /// <summary>
        /// Unlike attack power, the crit modifier is an absolute difference: base 0.1 set to 0.25
        /// stores 0.15.
        /// </summary>
        public float critChance
        {
            get
            {
                return originalCritChance + _critChanceDiff;
            }
            set
            {
                _critChanceDiff = value - originalCritChance;
            }
        }
        public float minCrit { get; set; }
        public float maxCrit { get; set; }
        /// <summary>
        /// The getter clamps rawAttackSpeed to ENTITY_MIN_ATKSPEED through ENTITY_MAX_ATKSPEED, so
        /// a raw 2.5 reads as 2. The setter stores a proportional difference, as AttackPower does,
        /// and is ignored on a zero base.
        /// </summary>
        public float attackSpeed
		{
			get
			{
                return Mathf.Clamp(rawAttackSpeed, ENTITY_MIN_ATKSPEED, ENTITY_MAX_ATKSPEED);
			}
			set
			{
				if (originalAttackSpeed != 0) {
					_attackSpeedDiffProp = (value - originalAttackSpeed) / originalAttackSpeed;
				}
			}
		}
		public float rawAttackSpeed
		{
			get
			{
				return originalAttackSpeed * (1 + _attackSpeedDiffProp);
			}
		}
        public ComboInputsElement inputRoot { get; set; }
        public ComboInputsElement validateInput { get; set; }
        public ComboInputsElement processingInput { get; set; }
        public SkillCreator curAttack { get; set; }
        public Dictionary<int, SkillCreator> AtkIdToSkillCreator { get; set; }
        public Queue<KeyValuePair<int, AccessLevel>> inputQueue { get; set; }
        public float comboOpenCountdown { get; set; }
        public List<SkillRoutine> activeSkillList { get; set; }
        public List<CCRoutine> activeCCList { get; set; }
        public float originalAttackPower, _attackPowerDiffProp;
        public float originalCritChance, _critChanceDiff;
		
		public float _attackSpeedDiffProp;
		public float originalAttackSpeed;
		public Dictionary<int, bool> isActiveSkill;
        GameObject _targetIndicator; 
        /// <summary>
        /// Spawned lazily from the object pool on first read. Assigning null recycles the current
        /// indicator, so the next read spawns a new one.
        /// </summary>
        public GameObject targetIndicator
        {
            get
            {
                if (_targetIndicator == null)
                {
                    _targetIndicator = ObjectPool.SpawnEffect(Service.Get<EffectPathManager>().TargetIndicatorUnderFeetEffect);
                }
                return _targetIndicator;
            }
            set
            {
                if (value == null && _targetIndicator != null)
                {
                    ObjectPool.Recycle(_targetIndicator);
                }
                _targetIndicator = value;
            }
        }
        public float disableComboInputCountdown;
        public int hasTarget;
        public ElementType elementType;
        public float attackReinforce;
        // voice on armor collided
        public AudioClip armorCollisionSound;
        // init battle and skill voice
        public AudioClip battleEntranceVoice;
        public AudioClip skillVoice1, skillVoice2;
        public AudioClip victoryVoice, defeatVoice;
        public List<AudioClip> attackVoice = new List<AudioClip>();

        public float memoryDamage;
        public Entity memoryDamDealer;

        public Entity currentTarget;
        public bool autoTargetDirection = true;
        public float reautoTargetCountdown;
        int _silentStatus = 0;
        /// <summary>
        /// A counter rather than a flag: each true assignment adds one and each false removes one,
        /// down to zero. Two sources silencing the entity therefore need two false assignments
        /// before it reads false.
        /// </summary>
        public bool silentStatus
        {
            get
            {
                if (_silentStatus > 0)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (value == true)
                {
                    _silentStatus++;
                }
                else
                {
                    if (_silentStatus > 0)
                    {
                        _silentStatus--;
                    }
                }
            }
        }
        public float lastTimePlayAtkVoice = -1;

		public AttackComponent(HeroData heroData, EntityAbilities abilities)
		{
			originalAttackPower = abilities.atkPW;
			// Attack speed comes from the ability value minus the hero's advance attack speed,
			// truncated to int before Tools.GetAttackSpeedAni converts it.
			originalAttackSpeed = Tools.GetAttackSpeedAni((int)(abilities.atkSPD - heroData.HeroAdvanceStats.atkspd));
			// Crit damage and chance arrive as percentages and are stored as fractions, so 150
			// becomes 1.5; minCrit and maxCrit start equal.
			minCrit = abilities.critdmg / 100f;
			maxCrit = abilities.critdmg / 100f;
			originalCritChance = abilities.criC / 100f;
			

			activeSkillList = new List<SkillRoutine>();
			activeCCList = new List<CCRoutine>();
			inputQueue = new Queue<KeyValuePair<int, AccessLevel>>();
			isActiveSkill = new Dictionary<int, bool>();
			AtkIdToSkillCreator = new Dictionary<int, SkillCreator>();
			AtkIdToSkillCreator.Add(1, new NormalSkillCreator(
				abilities.primarySkill1Pw / 100f, heroData.HeroNormalSkill,
				heroData.HeroNormalSkill.projectileSpeed, 1));
			AtkIdToSkillCreator.Add(2, new NormalSkillCreator(
				abilities.primarySkill2Pw / 100f, heroData.HeroNormalSkill,
				heroData.HeroNormalSkill.projectileSpeed, 2));
			AtkIdToSkillCreator.Add(3, new NormalSkillCreator(
				abilities.primarySkill3Pw / 100f, heroData.HeroNormalSkill,
				heroData.HeroNormalSkill.projectileSpeed, 3));
			
            SetElementDamage(heroData.HeroBonusEffect.skillClass);

			//Input for all characters
			var defaultInputs = new KeyValuePair<IDs, IDs>[]
			{
				new KeyValuePair<IDs, IDs>(new IDs(1), new IDs(0)),
				new KeyValuePair<IDs, IDs>(new IDs(0, 0, 0), new IDs(1, 2, 3)),
			};
			// The default tree maps input 1 straight to attack 0, and the input sequence 0, 0, 0
			// to attacks 1, 2 and 3, one step per press.
			inputRoot = new ComboInputsElement();
			foreach (var kvp in defaultInputs)
			{
				inputRoot.AddComboInput(kvp.Key, kvp.Value, 0);
			}
		}

        /// <summary>
        /// Registers the creator under attack ID 0, which Dictionary.Add rejects if ID 0 is already
        /// present. This method and UpdateTheNewSkills can therefore run only once between them.
        /// </summary>
        public void UpdateTheNewSkill(HeroData heroData, SkillEffectData3 skillEffectData, EntityAbilities abilities)
        {
            AtkIdToSkillCreator.Add(0, new TheNewActiveSkillCreator(skillEffectData, heroData, abilities));
        }
        public void UpdateTheNewSkills(List<SkillEffectData3> skillEffectData, HeroData heroData, EntityAbilities abilities)
        {
            AtkIdToSkillCreator.Add(0, new TheNewActiveSkillCreator(skillEffectData[0], heroData, abilities));
            // Each extra skill i gets attack ID 8+i-1, bound to a one-press input 2+i-1; i = 1
            // gives input 2 to attack 8, and i = 2 gives input 3 to attack 9.
            for (int i = 1; i < skillEffectData.Count; i++)
            {
                AtkIdToSkillCreator.Add(8 + i - 1, new TheNewActiveSkillCreator(skillEffectData[i], heroData, abilities));
                inputRoot.AddComboInput(new IDs(2 + i - 1), new IDs(8 + i - 1), 0);
            }
        }

        /// <summary>
        /// Scales the base, so any proportional modifier scales with it: base 1 with
        /// _attackSpeedDiffProp 0.2 reads 1.2, and after a multiplier of 1.5 reads 1.8.
        /// </summary>
        public void AddHiddenAttackSpeedMultiplier(float multiplier)
        {
            originalAttackSpeed *= multiplier;
        }

        public void UpdateThirdAttack(ThirdAttackData3 thirdAttackData, HeroData heroData, EntityAbilities abilities)
        {
            // Indexer assignment replaces the normal third attack registered in the constructor.
            AtkIdToSkillCreator[3] = new ThirdAttackCreator(thirdAttackData, heroData, abilities);
        }

        /// <summary>
        /// Maps the hero's bonus-effect skill class name to an element; any other name means no
        /// element.
        /// </summary>
        void SetElementDamage(string script)
        {
            switch (script)
            {
                case "BurnSkill":
                    elementType = ElementType.BurnElement;
                    break;
                case "PoisonSkill":
                    elementType = ElementType.PoisonElement;
                    break;
                case "FreezeSkill":
                    elementType = ElementType.FreezeElement;
                    break;
                case "ElectrocuteSkill":
                    elementType = ElementType.ShockElement;
                    break;
                default:
                    elementType = ElementType.None;
                    break;
            }
        }

        /// <summary>
        /// Matches exact runtime types only, so a subclass of ccType does not count.
        /// </summary>
        public bool HasCC(Type ccType)
        {
            bool hasCC = false;
            for (int i = 0; i < activeCCList.Count; i++)
            {
                if (activeCCList[i].GetType() == ccType)
                {
                    hasCC = true;
                    break;
                }
            }
            return hasCC;
        }
        public CCRoutine GetCC(Type ccType)
        {
            for (int i = 0; i < activeCCList.Count; i++)
            {
                if (activeCCList[i].GetType() == ccType)
                {
                    return activeCCList[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Deactivates only the first match and leaves it in activeCCList rather than removing it.
        /// </summary>
        public bool RemoveCC(Type ccType)
        {
            for (int i = 0; i < activeCCList.Count; i++)
            {
                if (activeCCList[i].GetType() == ccType)
                {
                    activeCCList[i].IsActive = false;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null when there are no clips, when the configured delay since the last voice has
        /// not passed, or when the chance roll fails. Otherwise it picks a clip with equal odds.
        /// </summary>
        public AudioClip GetRandomAttackVoice()
        {
            if (this.attackVoice.Count <= 0)
            {
                return null;
            }
            if (Time.time - this.lastTimePlayAtkVoice <= Service.Get<EffectPathManager>().data.delayBetweenPlayingAtkVoice)
            {
                return null;
            }
            if (Tools.Random.RangeFloat(0f, 1f) > Service.Get<EffectPathManager>().data.attackVoiceChance)
            {
                return null;
            }
            

            // Walks equal slices of [0, 1]: with four clips each slice is 0.25, and rand 0.6 drops
            // to 0.35 and then 0.1, choosing index 2.
            float eachChance = 1f / attackVoice.Count;
            float rand = Tools.Random.RangeFloat(0f, 1f);
            int chosenIndex = 0;
            while (rand > eachChance)
            {
                rand -= eachChance;
                ++chosenIndex;
            }
            
            // edit timing        
            this.lastTimePlayAtkVoice = Time.time;
            // The cooldown clock restarts only when a clip is returned, not on the earlier null
            // exits.
            return this.attackVoice[chosenIndex];
        }
    }
}

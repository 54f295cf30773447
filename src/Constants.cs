/*
 * Declares the game's shared enumerations and one static class of string constants. Any member
 * without an explicit value is numbered from 0 in declaration order, each next member one higher.
 * Inserting or reordering members therefore changes the integer behind every later member, and
 * that matters wherever these values are stored or compared as numbers. Only EquipmentType,
 * ErrorPopupPriority and GuildBuildingType set explicit values.
 */
using UnityEngine;

/// <summary>
/// Ten modes valued 0 to 9 in order. DEENSE is 7, GUILD is 8 and GOLD is 9.
/// </summary>
public enum DungeonMode
{
	NORMAL,
	ELITE,
	TOWER,
	TUTORIAL,
	GUARDIAN_CHALLENGE,
	MARKSMAN_CHALLENGE,
	BEAUTY_CHALLENGE,
	DEENSE,
	GUILD,
	GOLD
}

/// <summary>
/// Sixty-one members valued 0 to 60 in declaration order. Adding a member anywhere but the end
/// shifts the value of every member after it.
/// </summary>
public enum EffectPathIndex
{
	PoisonEffectPath,
	BurnEffectPath,
	ShockEffectPath,
	FreezeEffectPath,
	confuseEffectPath,
	KnockbackEffectPath,
	AtkSpeedUpPath,
	AtkPowerUpPath,
	CrtChanceUpPath,
	MoveSpeedUpPath,
	AtkSpeedDownPath,
	MoveSpeedDownPath,
	DefPowerUpPath,
	DefPowerDownPath,
	InvinciblePath,
	BeingHitPath,
	BeingCrtHitPath,
	PortalPath,
	SummonMemberPath,
	MobSpawnPath,
	LeaderAuraPath,
	MemberAuraPath,
	SwitchFriendPath,
	CoinHitPath,
	SoulHitPath,
	AtkPowerDown,
	NoEnemySpeedUp,
	ReturnMemberPath,
	PortalLockedPath,
	StunEffectPath,
	EleBurnBehit,
	ElePoisonBehit,
	EleFreezeBehit,
	EleShockBehit,
	HealBehit,
	TargetIndicatorUnderFeet,
	LeaderDirectionIndicator,
	EnemyAuraPath,
	AllyAuraPath,
	IgnoreDefPath,
	RootedEffect,
	SilentEffect,
	NormalMeleeRes,
	NormalRangedRes,
	ReviveEffect,
	EleDarkBehit,
	BlockChanceUpEffect,
	DamageX5OnFrozenEffect,
	RemoveDebuffEffect,
	MysticChestDisappearEffect,
	MarkedEffect,
	ForceAttackEffect,
	BlindEffect,
	CooldownReductionEffect,
	LifeStealEffect,
	RegenarateEffect,
	AllResistDownEffect,
	DisablePassiveEffect,
	MoveAtkSpdDown,
	AmplifyEffect,
	TagEffect
}

/// <summary>
/// The four elements take 0 to 3, and None comes last at 4. So default(ElementType) is BurnElement,
/// not None.
/// </summary>
public enum ElementType : int
{
	BurnElement,
	PoisonElement,
	FreezeElement,
	ShockElement,
	None
}
/// <summary>
/// Twenty-five stat kinds valued 0 to 24 in declaration order.
/// </summary>
public enum EntityAbilitiesStatType
{
	Atk,
	Def,
	Hp,
	AtkSpd,
	MoveSpd,
	CritChance,
	CritDamage,
	IgnoreDef,
	ActiveSkilCooldown,
	SummonTime,
	BonusEffectTime,
	DodgeChance,
	ActiveSkillRange,
	SkillPower,
	CCresist,
	ResFire,
	ResAllResist,
	ResFreeze,
	ResPoison,
	ResShock,
	ResMelee,
	ResRange,
	MeleeBlockChance,
	RangeBlockChance,
	DamageReduce
}
/// <summary>
/// Marked System.Serializable. Unity stores enum fields by their integer value, so reordering
/// members would remap stored actions; for example, Idle is stored as 3.
/// </summary>
[System.Serializable]
public enum EntityAction
{
	Attack1,
	Attack2,
	SuperAttack,
	Idle,
	BeHitBySkill,
	CastSkill,
	Move,
	SummonMember,
	BeHitByAtk
}

/// <summary>
/// ALLIANCE is 0 and ENEMY is 1, so an unset group value reads as ALLIANCE.
/// </summary>
public enum EntityGroupType : int
{
	ALLIANCE,
	ENEMY
}

/// <summary>
/// NULL is the last member, at 3. The default value 0 is LEADER.
/// </summary>
public enum EntityTagType : int
{
	LEADER,
	BOSS,
	PORTAL,
	NULL
}

public enum EquipmentInfoButtonType : int
{
	CLOSE,
	EQUIP,
	UNEQUIP,
	SELL,
	ENHANCE,
	ADD_GEM
}

public enum EquipmentInventoryState
{
	EQUIP,
	ENHANCE
}

/// <summary>
/// The five named slots run from 0 to 4, and UNKNOW follows at 5.
/// </summary>
public enum EquipmentSlot : int
{
	PRIMARY_WEAPON,
	SECONDARY_WEAPON,
	PRIMARY_ARMOR,
	SECONDARY_ARMOR,
	ACCESSORY,
	UNKNOW
}

/// <summary>
/// WEAPON is 0, ARMOR is 1 and ACCESSORY is 2. SOCKET_GEM is set apart at 1000, so the four values
/// are not contiguous.
/// </summary>
public enum EquipmentType : int
{
	WEAPON,
	ARMOR,
	ACCESSORY,
	SOCKET_GEM = 1000
}

/// <summary>
/// DEFAULT is 0, GUILD_KICK is 1 and GUILD_DISBAND is 2. CONNECTION_LOST is set to 99999, so it
/// compares higher than every other member.
/// </summary>
public enum ErrorPopupPriority : int
{
	DEFAULT,
	GUILD_KICK,
	GUILD_DISBAND,
	CONNECTION_LOST = 99999
}

/// <summary>
/// Seven fade modes valued 0 to 6. The four AfterCollision variants take 3 to 6.
/// </summary>
public enum FadeInOutStatus
{
	In,
	Out,
	InOut,
	In_OutAfterCollision,
	InAfterCollision,
	OutAfterCollision,
	InOutAfterCollision
}

public enum FeedBackQuestionEnum
{
	AddMoney,
	Account,
	Game,
	BlackScreen,
}

/// <summary>
/// String constant identifiers. Each field name is the lowercase form of its value with the ID_
/// segment removed; for example, achievement_boss_hunt_1 holds ACHIEVEMENT_ID_BOSS_HUNT_1. The
/// fields are not listed in numeric order.
/// </summary>
public static class GPGSIds
{
	public const string achievement_dungeon_conqueror = "ACHIEVEMENT_ID_DUNGEON_CONQUEROR";
	public const string achievement_fire_lord_challenger_1 = "ACHIEVEMENT_ID_FIRE_LORD_CHALLENGER_1";
	public const string achievement_fire_lord_challenger_2 = "ACHIEVEMENT_ID_FIRE_LORD_CHALLENGER_2";
	public const string achievement_fire_lord_challenger_3 = "ACHIEVEMENT_ID_FIRE_LORD_CHALLENGER_3";
	public const string achievement_friend_maker_1 = "ACHIEVEMENT_ID_FRIEND_MAKER_1";
	public const string achievement_friend_maker_2 = "ACHIEVEMENT_ID_FRIEND_MAKER_2";
	public const string achievement_friend_maker_3 = "ACHIEVEMENT_ID_FRIEND_MAKER_3";
	public const string achievement_friend_maker_4 = "ACHIEVEMENT_ID_FRIEND_MAKER_4";
	public const string event_grand_adventure_1 = "EVENT_ID_GRAND_ADVENTURE_1";
	public const string achievement_dungeon_crawler_9 = "ACHIEVEMENT_ID_DUNGEON_CRAWLER_9";
	public const string achievement_dungeon_crawler_11 = "ACHIEVEMENT_ID_DUNGEON_CRAWLER_11";
	public const string achievement_combo_breaker = "ACHIEVEMENT_ID_COMBO_BREAKER";
	public const string achievement_arena_streak_1 = "ACHIEVEMENT_ID_ARENA_STREAK_1";
	public const string achievement_arena_streak_2 = "ACHIEVEMENT_ID_ARENA_STREAK_2";
	public const string achievement_arena_streak_3 = "ACHIEVEMENT_ID_ARENA_STREAK_3";
	public const string achievement_arena_streak_4 = "ACHIEVEMENT_ID_ARENA_STREAK_4";
	public const string achievement_arena_streak_5 = "ACHIEVEMENT_ID_ARENA_STREAK_5";
	public const string achievement_arena_streak_6 = "ACHIEVEMENT_ID_ARENA_STREAK_6";
	public const string achievement_arena_streak_7 = "ACHIEVEMENT_ID_ARENA_STREAK_7";
	public const string achievement_arena_streak_8 = "ACHIEVEMENT_ID_ARENA_STREAK_8";
	public const string achievement_arena_streak_9 = "ACHIEVEMENT_ID_ARENA_STREAK_9";
	public const string achievement_dungeon_crawler_1 = "ACHIEVEMENT_ID_DUNGEON_CRAWLER_1";
	public const string achievement_dungeon_crawler_2 = "ACHIEVEMENT_ID_DUNGEON_CRAWLER_2";
	public const string achievement_dungeon_crawler_3 = "ACHIEVEMENT_ID_DUNGEON_CRAWLER_3";
	public const string achievement_dungeon_crawler_4 = "ACHIEVEMENT_ID_DUNGEON_CRAWLER_4";
	public const string achievement_dungeon_crawler_5 = "ACHIEVEMENT_ID_DUNGEON_CRAWLER_5";
	public const string achievement_dungeon_crawler_6 = "ACHIEVEMENT_ID_DUNGEON_CRAWLER_6";
	public const string achievement_dungeon_crawler_7 = "ACHIEVEMENT_ID_DUNGEON_CRAWLER_7";
	public const string achievement_dungeon_crawler_8 = "ACHIEVEMENT_ID_DUNGEON_CRAWLER_8";
	public const string achievement_monster_hunt_1 = "ACHIEVEMENT_ID_MONSTER_HUNT_1";
	public const string achievement_monster_hunt_2 = "ACHIEVEMENT_ID_MONSTER_HUNT_2";
	public const string achievement_monster_hunt_3 = "ACHIEVEMENT_ID_MONSTER_HUNT_3";
	public const string achievement_monster_hunt_4 = "ACHIEVEMENT_ID_MONSTER_HUNT_4";
	public const string achievement_dungeon_crawler_10 = "ACHIEVEMENT_ID_DUNGEON_CRAWLER_10";
	public const string achievement_grand_adventure_1 = "ACHIEVEMENT_ID_GRAND_ADVENTURE_1";
	public const string achievement_grand_adventure_2 = "ACHIEVEMENT_ID_GRAND_ADVENTURE_2";
	public const string achievement_grand_adventure_3 = "ACHIEVEMENT_ID_GRAND_ADVENTURE_3";
	public const string achievement_grand_adventure_4 = "ACHIEVEMENT_ID_GRAND_ADVENTURE_4";
	public const string achievement_grand_adventure_5 = "ACHIEVEMENT_ID_GRAND_ADVENTURE_5";
	public const string achievement_grand_adventure_6 = "ACHIEVEMENT_ID_GRAND_ADVENTURE_6";
	public const string achievement_boss_hunt_1 = "ACHIEVEMENT_ID_BOSS_HUNT_1";
	public const string achievement_boss_hunt_2 = "ACHIEVEMENT_ID_BOSS_HUNT_2";
	public const string achievement_boss_hunt_3 = "ACHIEVEMENT_ID_BOSS_HUNT_3";
	public const string achievement_boss_hunt_4 = "ACHIEVEMENT_ID_BOSS_HUNT_4";
	public const string achievement_boss_hunt_5 = "ACHIEVEMENT_ID_BOSS_HUNT_5";
	public const string achievement_boss_hunt_6 = "ACHIEVEMENT_ID_BOSS_HUNT_6";
}

/// <summary>
/// Twenty-five events valued 0 to 24, with SelfAsCaster and SelfAsTarget members interleaved.
/// </summary>
public enum GameEvent
{
	SelfAsCaster_StartAtk,
	SelfAsCaster_StartSkill,
	SelfAsCaster_ExitAtk,
	SelfAsCaster_ExitSkill,
	SelfAsCaster_FirstAtkHitTarget,
	SelfAsCaster_FirstSkillHitTarget,
	SelfAsCaster_BeforeCalHit,
	SelfAsTarget_BeforeCalHit,
	SelfAsCaster_AtkHitATarget,
	SelfAsCaster_SkillHitATarget,
	SelfAsCaster_BEHitATarget,
	SelfAsTarget_BeingHitByAtk,
	SelfAsTarget_BeingHitBySkill,
	SelfAsTarget_BeingHitByBE,
	SelfAsCaster_AttackFail,
	SelfAsCaster_AfterAtkDealdam,
	SelfAsCaster_AfterSkillDealdam,
	SelfAsCaster_AfterHealOther,
	SelfAsTarget_AfterTakenDamByAtk,
	SelfAsTarget_AfterTakenDamBySkill,
	SelfAsTarget_AfterBeingHealed,
	SelfAsCaster_KilledTarget,
	SelfAsTarget_Death,
	SelfAsCaster_AddBEToOther,
	SelfAsTarget_GotBonusEffect
}

/// <summary>
/// NONE is 0, so an unset GameMode reads as NONE. GUILD is 8.
/// </summary>
public enum GameMode : int
{
	NONE,
	DUNGEON,
	PVP,
	TOWER,
	OFFLINEMODE,
	CRUSADE,
	DAILY,
	DEFENSE,
	GUILD
}

/// <summary>
/// Twenty-one gift kinds valued 0 to 20. UNDIFINED sits at 17, between SOCKET_GEM and
/// RANDOM_EQUIPMENT, not at the end.
/// </summary>
public enum GiftType : int
{
	HERO,
	SCROLL,
	RANDOM_COUPON,
	ITEM,
	DUNGEON_KEY,
	GOLD,
	GEM,
	RAID_TICKET,
	TOWER_KEY,
	ARENA_KEY,
	CLOVER,
	GP,
	CP,
	VIP_POINT,
	LUCKY_COIN,
	GC,
	SOCKET_GEM,
	UNDIFINED,
	RANDOM_EQUIPMENT,
	REWARD_SELECTOR,
	DEFENSE_POINT
}

public enum GizmosRequestType
{
	Sphere,
	Line
}

public enum GraphicsLevel
{
  LOW,
  MEDIUM,
  HIGH,
  VERY_HIGH
}

/// <summary>
/// The five building types are spaced 1000 apart, from 1000 to 5000. No member is 0, so
/// default(GuildBuildingType) matches none of them.
/// </summary>
public enum GuildBuildingType
{
	GUILD_HALL = 1000,
	GUILD_SHOP = 2000,
	INN = 3000,
	CHECK_IN = 4000,
	SCENARIO_GUILD = 5000,

}

/// <summary>
/// Attack is 0 and Support is 4.
/// </summary>
public enum HeroClassType : int
{
  Attack,
  Defend,
  Universal,
  Mage,
  Support
}

public enum HeroInfoTabType
{
  OverView,
  SkillDetail,
  StatDetail
}

/// <summary>
/// Fire is 0 and Neutral is 5.
/// </summary>
public enum HeroRoleType : int
{
  Fire,
  Nature,
  Water,
  Light,
  Dark,
  Neutral
}

public enum HeroSortTabType
{
  GRADE,
  LEVEL
}

/// <summary>
/// General is 0, Hero is 1 and Legend is 2.
/// </summary>
public enum HeroStatus
{
	General,
	Hero,
	Legend
}

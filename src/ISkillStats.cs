/*
 * Skill stat queries: validity, cooldown, whether it can level up, max level, and per-level stat
 * changes keyed by int.
 */
using System.Collections.Generic;

public interface ISkillStats
{
	bool IsValid();

	bool HasCooldown();

	bool CanLevelUp();

	int MaxLevel();

	Dictionary<int, List<SkillLevelUpStatChange>> LevelUpStatChange();
}

/*
 * Predicate contract deciding whether given hero advance stats meet a rule.
 */
using UnityEngine;

public interface IGetHeroRule
{
	bool IsSuitableConditions(HeroAdvanceStats heroAdvanceStats);
}

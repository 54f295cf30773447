/*
 * Predicate contract deciding whether a collect data record meets a rule.
 */
using UnityEngine;

public interface IGetCollectDataRule
{
	bool IsSuitableConditions(ICollectData collectData);
}

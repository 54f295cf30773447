/*
 * Common tutorial parameter fields: a type, a tittle string and an enable delay.
 */
using UnityEngine;

public interface ITutParameter
{
	TutType type { get; set; }

	string tittle { get; set; }

	float delayEnable { get; set; }
}

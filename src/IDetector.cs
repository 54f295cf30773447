/*
 * Contract for a check that reports whether something was found, plus a text description.
 */
using UnityEngine;

public interface IDetector
{
	bool IsFound();
	string GetDescription();
}

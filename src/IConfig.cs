/*
 * Single-method contract; implementers do their value mapping inside MapValue.
 */
using UnityEngine;

public interface IConfig
{
	void MapValue();
}

/*
 * Priority container contract over CellPos nodes. It covers reset, push, pull, pop and priority
 * updates, plus node-to-index bookkeeping and a priority comparison.
 */
using rot.utils;

public interface IStorageStructure
{
	void Reset();

	void Push(CellPos node);

	CellPos Pull();

	CellPos Pop();

	void UpdatePriority(CellPos node);

	bool IsEmpty();

	int GetNodeToIndex(CellPos node);

	void SetNodeToIndex(CellPos node, int index);

	bool HasHigherPriority(CellPos a, CellPos b);
}

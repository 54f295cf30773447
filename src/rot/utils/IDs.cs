using System.Collections.Generic;

namespace rot.utils
{
	/// <summary>
	/// A sequence of ids, e.g. new IDs(0, 0, 0); new IDs(1) is the single id 1, not a capacity.
	/// </summary>
	public class IDs : List<int>
	{
		public IDs(params int[] ids) : base(ids)
		{
		}
	}
}

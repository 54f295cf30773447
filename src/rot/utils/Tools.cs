namespace rot.utils
{
	public static class Tools
	{
		/// <summary>
		/// The attack-speed stat is a percentage, 100 being normal speed: 150 gives 1.5.
		/// </summary>
		public static float GetAttackSpeedAni(int atkSpeedStat)
		{
			return atkSpeedStat / 100f;
		}

		public static class Random
		{
			static readonly System.Random random = new System.Random();

			/// <summary>
			/// A uniform float in [min, max].
			/// </summary>
			public static float RangeFloat(float min, float max)
			{
				return min + (float)random.NextDouble() * (max - min);
			}
		}
	}
}

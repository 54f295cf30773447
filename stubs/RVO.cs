// Stand-in for the RVO2 collision-avoidance simulator, which is not served here: the agent
// record and the simulator's agent list that the movement scripts use. It computes no avoidance.
using System.Collections.Generic;

namespace RVO
{
	public struct Vector2
	{
		public float x_, y_;

		public Vector2(float x, float y)
		{
			x_ = x;
			y_ = y;
		}
	}

	public class Agent
	{
		public Vector2 position_;
		public Vector2 prefVelocity_;
		public float maxSpeed_;
		public float timeHorizon_;
	}

	public class Simulator
	{
		public static readonly Simulator Instance = new Simulator();

		public List<Agent> agents_ = new List<Agent>();
		public bool isResetWorker;
	}
}

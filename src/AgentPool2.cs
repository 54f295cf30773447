using RVO;

/// <summary>
/// Hands out agents of the RVO simulator to the entities that move.
/// </summary>
public class AgentPool2
{
	public static readonly AgentPool2 Instance = new AgentPool2();

	public Simulator sim
	{
		get
		{
			return Simulator.Instance;
		}
	}

	/// <summary>
	/// Adds an agent at (x, z) with the given max speed and returns its index in sim.agents_.
	/// </summary>
	public int GetAgent(float x, float z, float maxSpeed)
	{
		Agent agent = new Agent();
		agent.position_ = new Vector2(x, z);
		agent.maxSpeed_ = maxSpeed;
		sim.agents_.Add(agent);
		return sim.agents_.Count - 1;
	}
}

/*
 * Checks AgentComponent against the shared simulator's agent list: creation at (x, z) with max
 * speed 3, parking and restoring, locking and unlocking, and removal. Each test reads the Agent
 * record straight from Simulator.Instance and compares its fields after every call.
 */
using RVO;
using Xunit;
using rot.main.components;

public class AgentComponentTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, and the simulator is static, so clearing here
	/// gives every test an empty list and a false reset flag.
	/// </summary>
	public AgentComponentTests()
	{
		Simulator.Instance.agents_.Clear();
		Simulator.Instance.isResetWorker = false;
	}

	[Fact]
	public void AgentMovesParksLocksAndIsDestroyed()
	{
		var component = new AgentComponent(1, 2);
		Agent agent = Simulator.Instance.agents_[component.agentIndex];
		Assert.Equal(new Vector2(1, 2), agent.position_);
		Assert.Equal(3f, agent.maxSpeed_);

		component.SetAgentPos(new UnityEngine.Vector3(3, 0, 4));
		agent.prefVelocity_ = new Vector2(1, 1);
		component.TemporaryDistractAgent();
		Assert.Equal(new Vector2(1000000, 1000000), agent.position_);
		Assert.Equal(new Vector2(0, 0), agent.prefVelocity_);
		component.ReattractAgent();
		Assert.Equal(new Vector2(3, 4), agent.position_);

		component.SetTimeHorizon(5);
		component.LockAgent();
		Assert.Equal(0f, agent.maxSpeed_);
		Assert.Equal(0f, agent.timeHorizon_);
		component.UnlockAgent();
		Assert.Equal(3f, agent.maxSpeed_);
		Assert.Equal(5f, agent.timeHorizon_);

		component.DestroyAgent();
		Assert.Empty(Simulator.Instance.agents_);
		Assert.True(Simulator.Instance.isResetWorker);
	}

	[Fact]
	public void ParkedAgentIgnoresMovesAndASecondDestroyDoesNothing()
	{
		var component = new AgentComponent(1, 2);
		var other = new AgentComponent(5, 5);
		Agent agent = Simulator.Instance.agents_[component.agentIndex];

		component.TemporaryDistractAgent();
		component.SetAgentPos(7, 7);
		Assert.Equal(new Vector2(1000000, 1000000), agent.position_);
		component.ReattractAgent();
		Assert.Equal(new Vector2(1, 2), agent.position_);

		component.DestroyAgent();
		component.DestroyAgent();
		Assert.Equal(-1, component.agentIndex);
		Assert.Same(other.agent, Assert.Single(Simulator.Instance.agents_));
		other.SetTimeHorizon(4);
		Assert.Equal(4f, other.agent.timeHorizon_);
	}
}

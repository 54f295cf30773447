/*
 * Wraps a pooled RVO crowd-simulation agent for an entity. A second reference lets the agent be
 * hidden far away and later restored, and lets its speed and time horizon be zeroed and later put
 * back.
 */
using UnityEngine;
using Artemis.Interface;
using RVO;

namespace rot.main.components
{
	public class AgentComponent : IComponent
	{
		public RVO.Agent agent;
		public int agentIndex;
		/// <summary>
		/// Stays set while agent is nulled by TemporaryDistractAgent, so ReattractAgent can restore
		/// it.
		/// </summary>
		Agent keptAgent;
		RVO.Vector2 tempPos;
		float originalTimeHorizon, originalMaxspeed;

		public AgentComponent(float x, float z)
		{
			agentIndex = AgentPool2.Instance.GetAgent(x, z, 3f);
			agent = Simulator.Instance.agents_[agentIndex];
			keptAgent = agent;
		}
		
		public void DestroyAgent()
		{
			if (agent != null) 
			{
				AgentPool2.Instance.sim.isResetWorker = true;
				AgentPool2.Instance.sim.agents_.Remove (agent);
				agent = null;
				agentIndex = -1;
			}
		}

		public void SetTimeHorizon(float time)
		{
			// Goes through the kept reference, as LockAgent does: agentIndex goes stale once an agent
			// earlier in the simulator's list is removed.
			keptAgent.timeHorizon_ = time;
		}

		public void ClearPrefVelocity()
		{
			agent.prefVelocity_.x_ = 0;
			agent.prefVelocity_.y_ = 0;
		}

		public void SetAgentPos(Vector3 pos)
		{
			if(agent != null)
				SetAgentPos(pos.x, pos.z);
		}
		
		public void SetAgentPos(float x, float z)
		{
			if(agent != null)
				agent.position_ = new RVO.Vector2(x, z);
		}

		/// <summary>
		/// Parks the agent far outside play and nulls agent, which turns the position setters into
		/// no-ops until ReattractAgent puts it back at the saved position.
		/// </summary>
		public void TemporaryDistractAgent()
		{
			if (agent != null) 
			{
				tempPos = agent.position_;
				ClearPrefVelocity ();
				SetAgentPos (1000000, 1000000);
				agent = null;
			}
		}

		public void ReattractAgent()
		{
			if (keptAgent != null)
			{
				agent = keptAgent;
				agent.position_ = tempPos;
			}
		}

		public void LockAgent()
		{
			ClearPrefVelocity();
			originalMaxspeed = agent.maxSpeed_;
            originalTimeHorizon = agent.timeHorizon_;
			keptAgent.timeHorizon_ = 0;
			keptAgent.maxSpeed_ = 0;
		}

		/// <summary>
		/// Restores the values saved by LockAgent; without an earlier LockAgent both saved fields
		/// are zero.
		/// </summary>
		public void UnlockAgent()
		{
			keptAgent.maxSpeed_ = originalMaxspeed;
			keptAgent.timeHorizon_ = originalTimeHorizon;
		}
	}
}

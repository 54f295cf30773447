/*
 * Unit tests that drive BlockInputComponent by calling Process with elapsed time and then checking
 * IsBlockInput after action delays and forced blocks.
 */
using Xunit;
using rot.utils;

public class BlockInputComponentTests
{
	[Fact]
	public void ActionDelayBlocksUntilTheTimerRunsOut()
	{
		var block = new BlockInputComponent();
		block.AddDelayAfterAction(ActionType.Attack, 1f);
		// The test expects this later 0.5 delay to win, so input is still blocked after 0.25 and
		// free after 0.5 in total.
		block.AddDelayAfterAction(ActionType.Attack, 0.5f);

		block.StartAction(ActionType.Attack);
		block.Process(0.25f);
		Assert.True(block.IsBlockInput());
		block.Process(0.25f);
		Assert.False(block.IsBlockInput());
	}

	[Fact]
	public void ForceBlockWithoutResetOnlyStartsWhenFree()
	{
		var block = new BlockInputComponent();
		block.ForceBlockInput(0.5f);
		// With reset false, this 5-second block is expected to be ignored while the 0.5 block
		// runs, so 0.5 of processing frees input.
		block.ForceBlockInput(5f, false);
		block.Process(0.5f);
		Assert.False(block.IsBlockInput());

		block.ForceBlockInput(0.5f, false);
		Assert.True(block.IsBlockInput());
		// A zero-length forced block with the default reset is expected to clear the running block
		// at once.
		block.ForceBlockInput(0f);
		Assert.False(block.IsBlockInput());
	}

	[Fact]
	public void ActionWithNoDelayLeavesTheBlockAsItIs()
	{
		var block = new BlockInputComponent();
		block.AddDelayAfterAction(ActionType.Attack, 0.5f);
		block.ForceBlockInput(1f);

		// Skill has no delay registered, so the 1-second forced block stays and is still active
		// after 0.75.
		block.StartAction(ActionType.Skill);
		block.Process(0.75f);
		Assert.True(block.IsBlockInput());
	}
}

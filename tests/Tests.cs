/*
 * Tests each reward grant against the controller field it changes, then the inspector helpers and
 * the store key data. The static constructor creates the controllers once, and every test shares
 * them, so grants add up across tests.
 */
using Alrenix.CarMerger;
using DailyChallenges;
using UnityEngine.Purchasing.Security;
using Xunit;

public class Tests
{
	static Tests()
	{
		new GameController();
		new CM_AdController();
	}

	[Fact]
	public void CurrencyGrant()
	{
		new CurrencyReward().GrantReward(25.5);
		Assert.Equal(25.5, GameController.Instance.CurrCurrency.amount);
	}

	[Fact]
	public void HypermodeGrant()
	{
		new FreeHypermodeReward().GrantReward(30);
		Assert.Equal(30, CM_AdController.Instance.hypermodeTime);
	}

	[Fact]
	public void CrateGrantNeedsController()
	{
		// This grant runs before any RandomRewardController exists. The test expects it not to
		// count toward drop, and expects the 4.9 grant to add only 4.
		new MassCrateDropReward().GrantReward(4);
		RandomRewardController drop = new RandomRewardController();
		new MassCrateDropReward().GrantReward(4.9);
		Assert.Equal(4, drop.crates);
	}

	[Fact]
	public void HighestCar()
	{
		GameController.Instance.HighestCarLevelUnlock = 7;
		Assert.Equal(7, new HighestUnlockedCar().GetValue());
	}

	[Fact]
	public void GooglePlayKey() => Assert.NotEmpty(GooglePlayTangle.Data());

	[Fact]
	public void InspectorMembers()
	{
		Assert.Equal("5: Cash", new MainRewardData { goal = 5, rewardTitle = "Cash" }.FullNameString);
		Assert.Contains("HighestUnlockedCar", new UnlockCondition().GetChallengeTypes());
		VariableData data = new VariableData { variableGoalModifierType = ChallengeData.ModifierType.Add };
		Assert.Contains("HighestUnlockedCar", data.GetChallengeTypes());
		Assert.False(data.UseModifier);
		// Switching to a variable goal is expected to turn on both the variable goal and the
		// modifier options.
		data.goalType = ChallengeData.GoalType.Variable;
		Assert.True(data.UseVariableGoal && data.UseModifier);
	}
}

// Example: plays the engine's part, loading a scene and granting the reward named on the command line.
using System;
using Alrenix.CarMerger;
using DailyChallenges;

public static class Example
{
	public static void Main(string[] args)
	{
		new GameController();
		new CM_AdController();
		RandomRewardController drop = new RandomRewardController();
		((RewardCustomValue)Activator.CreateInstance(Type.GetType("DailyChallenges." + args[0]))).GrantReward(double.Parse(args[1], System.Globalization.CultureInfo.InvariantCulture));
		Console.WriteLine("currency: " + GameController.Instance.CurrCurrency.amount + ", hypermode time: " + CM_AdController.Instance.hypermodeTime + ", crates: " + drop.crates);
	}
}

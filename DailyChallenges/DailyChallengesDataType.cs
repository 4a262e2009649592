/*
 * Defines inspector-editable data for daily challenges: goal-tiered rewards, unlock conditions,
 * and goals that are either static or variable. Odin attributes group the fields and hide the ones
 * that do not apply to the chosen mode. Rewards and challenge values are pluggable MonoBehaviour
 * subclasses: reward types apply a granted amount to game systems, and challenge types report a
 * current float value. Reflection collects the challenge subclass names to fill the string
 * dropdowns.
 */
using Alrenix.CarMerger;
using Sirenix.OdinInspector;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

namespace DailyChallenges
{
	[System.Serializable]
	public class MainRewardData
	{
	    /// <summary>
	    /// The foldout header comes from FullNameString, so goal 5 with title "Gold" is grouped
	    /// under "5: Gold".
	    /// </summary>
	    [FoldoutGroup("$FullNameString", false)]
		public int goal;
	    [FoldoutGroup("$FullNameString")]
		public string rewardTitle;
	    [FoldoutGroup("$FullNameString")]
		public string rewardDecription;
	    [FoldoutGroup("$FullNameString")]
	    [HideLabel]
		public GeneralRewardData generalRewardData;

		public string FullNameString => goal + ": " + rewardTitle;
	}

	[System.Serializable]
	public class UnlockCondition
	{
		[ValueDropdown("GetChallengeTypes")]
		public string conditionType;

		public ChallengeData.ConditionType condition;

		public float conditionValue;

		public IEnumerable<string> GetChallengeTypes() => ChallengeData.GetChallengeTypes();
	}

	[System.Serializable]
	public class VariableData
	{
		public ChallengeData.GoalType goalType;
		/// <summary>
		/// Visible only for Static goals; choosing Variable hides this and reveals the variable
		/// fields below.
		/// </summary>
		[HideIf("UseVariableGoal", true)]
		public double statValue;

		[ValueDropdown("GetChallengeTypes")]
		[ShowIf("UseVariableGoal", true)]
		public string variableGoalType;
		[ShowIf("UseVariableGoal", true)]
		public ChallengeData.ModifierType variableGoalModifierType;
		[ShowIf("UseModifier", true)]
		public float variableModifier;

		public bool UseVariableGoal => goalType == ChallengeData.GoalType.Variable;
		/// <summary>
		/// The modifier field appears only for Variable goals whose modifier type is Add or
		/// Multiply.
		/// </summary>
		public bool UseModifier => UseVariableGoal && variableGoalModifierType != ChallengeData.ModifierType.None;
		public IEnumerable<string> GetChallengeTypes() => ChallengeData.GetChallengeTypes();
	}

	public class CurrencyReward : RewardCustomValue
	{
		public override void GrantReward(double amount)
		{
			GameController.Instance.CurrCurrency += (Value)amount;
		}
	}

	public class FreeHypermodeReward : RewardCustomValue
	{
		public override void GrantReward(double amount)
		{
			CM_AdController.Instance.ExtendHypermode((float)amount);
		}
	}

	public class MassCrateDropReward : RewardCustomValue
	{
		public override void GrantReward(double amount)
		{
			// The scene is searched on every grant; if no controller is found, this reward does
			// nothing.
			RandomRewardController drop = FindObjectOfType<RandomRewardController>();
			if(drop != null)
			{
				// The cast truncates, so an amount of 2.9 passes 2.
				drop.MassCrateDrop((int)amount);
			}
		}
	}

	public class HighestUnlockedCar : ChallengeCustomValue
	{
		public override float GetValue()
		{
			return GameController.Instance.HighestCarLevelUnlock;
		}
	}

	public class ChallengeData
	{
		public enum ConditionType { Equal, Greater, Less }
		public enum GoalType { Static, Variable }
		public enum ModifierType { None, Add, Multiply }

		/// <summary>
		/// Only simple type names from ChallengeCustomValue's own assembly are returned, so
		/// HighestUnlockedCar yields "HighestUnlockedCar" in the dropdowns.
		/// </summary>
		public static IEnumerable<string> GetChallengeTypes() => typeof(ChallengeCustomValue).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(ChallengeCustomValue))).Select(t => t.Name);
	}

	[System.Serializable]
	public class GeneralRewardData
	{
		public RewardCustomValue reward;
		public double amount;
	}

	public abstract class RewardCustomValue : MonoBehaviour
	{
		public abstract void GrantReward(double amount);
	}

	public abstract class ChallengeCustomValue : MonoBehaviour
	{
		public abstract float GetValue();
	}
}

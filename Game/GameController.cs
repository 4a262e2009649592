/*
 * Holds the game state that rewards change: currency, highest unlocked car level, hypermode time
 * and crate count. Each Instance searches the scene on every read, so its controller must be
 * created first.
 */
using UnityEngine;

namespace Alrenix.CarMerger
{
	public struct Value
	{
		public double amount;

		public static explicit operator Value(double amount) => new Value { amount = amount };

		/// <summary>
		/// Adds the wrapped amounts, for example 10 + 25.5 gives 35.5.
		/// </summary>
		public static Value operator +(Value a, Value b) => (Value)(a.amount + b.amount);
	}

	public class GameController : MonoBehaviour
	{
		public static GameController Instance => FindObjectOfType<GameController>();
		public Value CurrCurrency;
		public int HighestCarLevelUnlock;
	}

	public class CM_AdController : MonoBehaviour
	{
		public static CM_AdController Instance => FindObjectOfType<CM_AdController>();
		public float hypermodeTime;

		public void ExtendHypermode(float time) => hypermodeTime += time;
	}

	public class RandomRewardController : MonoBehaviour
	{
		public int crates;

		public void MassCrateDrop(int amount) => crates += amount;
	}
}

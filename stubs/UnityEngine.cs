// Plain stand-in for the Unity engine and Unity IAP: only the members that the game calls.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static readonly List<Object> scene = new List<Object>();

		public Object() => scene.Add(this);

		public static T FindObjectOfType<T>() where T : Object => (T)scene.Find(o => o is T);
	}

	public class MonoBehaviour : Object {}
}

namespace UnityEngine.Purchasing.Security
{
	public static class Obfuscator
	{
		public static byte[] DeObfuscate(byte[] data, int[] order, int key) => data;
	}
}

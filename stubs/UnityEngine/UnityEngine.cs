// Stand-in for the Unity engine, which does not run here: only the members these scripts call.
namespace UnityEngine
{
	public class GameObject
	{
		public bool isStatic;

		public GameObject (string name) {}

		// The engine makes the component and ties it to this GameObject.
		public T AddComponent<T> () where T : MonoBehaviour, new ()
		{
			return new T { gameObject = this };
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
	}

	public static class StaticBatchingUtility
	{
		// Batching the meshes is the renderer's work; here the root is only marked static.
		public static void Combine (GameObject root)
		{
			root.isStatic = true;
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random ();

		public static float Range (float min, float max)
		{
			return min + (float)random.NextDouble () * (max - min);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			System.Console.WriteLine (message);
		}
	}
}

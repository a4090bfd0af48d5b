/*
 * Shares a static DEBUG switch; Log writes every message through Debug.Log without checking it.
 */
namespace PM.Utils
{
	public class PMLogger
	{
		public static bool DEBUG;

		public static void Log (string message)
		{
			UnityEngine.Debug.Log (message);
		}
	}
}

// Stand-in for Unity's engine: Quit sets a flag that the host reads to end the run.
namespace UnityEngine
{
	public static class Application
	{
		public static bool hasQuit;

		public static void Quit()
		{
			hasQuit = true;
		}
	}
}

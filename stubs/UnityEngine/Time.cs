// Stand-in for Unity's engine: the frame's time and length in seconds, set by the host.
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;

		public static float time;
	}
}

// Stand-in for Unity's engine: the screen's size in pixels, set by the host.
namespace UnityEngine
{
	public static class Screen
	{
		public static int width;

		public static int height;
	}
}

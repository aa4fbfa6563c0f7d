// Stand-in for Unity's engine: one finger on the screen in a frame.
namespace UnityEngine
{
	public struct Touch
	{
		public Vector2 position;

		public TouchPhase phase;
	}
}

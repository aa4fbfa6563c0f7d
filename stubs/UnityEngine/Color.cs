// Stand-in for Unity's engine: a colour, with the one channel that the scripts set.
namespace UnityEngine
{
	public struct Color
	{
		public float b;
	}
}

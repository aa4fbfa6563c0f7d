// Stand-in for Unity's engine: whether a finger is new in this frame or held from the one before.
namespace UnityEngine
{
	public enum TouchPhase
	{
		Began,
		Stationary
	}
}

// Stand-in for Unity's engine: the base of the scripts, whose Start and Update the host calls.
namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
	}
}

// Stand-in for Unity's engine: the keys that the scripts read.
namespace UnityEngine
{
	public enum KeyCode
	{
		Escape
	}
}

// Stand-in for Unity's engine: the base of everything in a scene.
using System;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// When Destroy takes the object out of the scene; never until Destroy is called.
		internal float destroyTime = float.PositiveInfinity;

		/// <summary>
		/// Takes obj out of the scene once t seconds of frame time have passed. A later call
		/// does not push an earlier one back.
		/// </summary>
		public static void Destroy(Object obj, float t)
		{
			obj.destroyTime = Math.Min(obj.destroyTime, Time.time + t);
		}
	}
}

// Stand-in for Unity's engine: the frame's touches and pressed keys, set by the host.
using System;

namespace UnityEngine
{
	public static class Input
	{
		public static Touch[] touches = new Touch[0];

		public static KeyCode[] keysDown = new KeyCode[0];

		public static int touchCount
		{
			get
			{
				return touches.Length;
			}
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return Array.IndexOf(keysDown, key) >= 0;
		}
	}
}

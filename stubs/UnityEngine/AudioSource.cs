// Stand-in for Unity's engine: plays a clip. There is no speaker: playing is written to standard
// output.
using System;

namespace UnityEngine
{
	public class AudioSource : Component
	{
		public AudioClip clip;

		public bool isPlaying;

		public void Play()
		{
			this.isPlaying = true;
			Console.WriteLine($"{Time.time:0.000} play {this.clip.name}");
		}
	}
}

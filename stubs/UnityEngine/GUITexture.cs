// Stand-in for Unity's engine: a flat picture on the screen. Nothing is drawn; the host reads its
// rectangle and colour.
namespace UnityEngine
{
	public class GUITexture : Component
	{
		public Rect pixelInset;

		public Color color;
	}
}

// Stand-in for Unity's engine: a rectangle in pixels, from its bottom-left corner.
namespace UnityEngine
{
	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Vector2 position
		{
			get
			{
				return new Vector2(this.x, this.y);
			}
		}
	}
}

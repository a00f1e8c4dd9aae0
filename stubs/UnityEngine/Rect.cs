// Stand-in for the Unity engine's Rect (x, y is the corner nearest the origin).
using System.Globalization;

namespace UnityEngine {
	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public float xMin { get { return width < 0 ? x + width : x; } }
		public float yMin { get { return height < 0 ? y + height : y; } }
		public float xMax { get { return width < 0 ? x : x + width; } }
		public float yMax { get { return height < 0 ? y : y + height; } }

		// Min edges inside, max edges outside.
		public bool Contains (Vector2 point)
		{
			return point.x >= xMin && point.x < xMax && point.y >= yMin && point.y < yMax;
		}

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "(x:{0:F2}, y:{1:F2}, width:{2:F2}, height:{3:F2})", x, y, width, height);
		}
	}
}

/*
 * Holds a mutable 2D location as a base for tweenable objects. It starts at the origin or at the
 * integer coordinates given, and both Location and SetLocation replace the whole value.
 */
using Microsoft.Xna.Framework;

namespace TweenAccesors
{
	public class Vector
	{
		private Vector2 location;

		public Vector2 Location
		{
			get
			{
				return location;
			}
			set
			{
				location = value;
			}
		}

		public void SetLocation(Vector2 _temp)
		{
			location = _temp;
		}

		public Vector()
		{
			Location = new Vector2(0f, 0f);
		}

		public Vector(int both)
		{
			Location = new Vector2(both, both);
		}

		public Vector(int x, int y)
		{
			Location = new Vector2(x, y);
		}
	}
}

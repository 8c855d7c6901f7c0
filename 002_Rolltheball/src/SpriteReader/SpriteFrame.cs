/*
 * Holds one sprite-sheet frame: its source rectangle in the texture, a base draw angle, and the
 * center used as its origin. A frame marked as rotated has its width and height swapped and an
 * angle of -90 degrees, so drawing it turns it upright.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;

namespace SpriteReader
{
	internal class SpriteFrame : StaticThing
	{
		public Rectangle _source;

		public float angle;

		public Vector2 center;

		public SpriteFrame(Rectangle _rect, bool isRotated, bool rotateRectangle = false)
		{
			_source = _rect;
			int width = _source.Width;
			int height = _source.Height;
			// For example, a 30x40 rectangle marked as rotated becomes 40x30 with center (20,15).
			if (isRotated)
			{
				_source.Width = height;
				_source.Height = width;
				angle = MathHelper.ToRadians(-90f);
			}
			else
			{
				angle = 0f;
			}
			center = new Vector2(_source.Width / 2f, _source.Height / 2f);
		}

		public SpriteFrame(string _rect, bool isRotated, bool rotateRectangle = false)
		{
			_source = ReadRectangle(_rect);
			int width = _source.Width;
			int height = _source.Height;
			if (isRotated)
			{
				_source.Width = height;
				_source.Height = width;
				angle = MathHelper.ToRadians(-90f);
			}
			else
			{
				angle = 0f;
			}
			center = new Vector2(_source.Width / 2f, _source.Height / 2f);
		}

		/// <summary>
		/// Takes text such as "{{2,4},{30,40}}", strips the braces and splits it on commas into
		/// X=2, Y=4, W=30, H=40. The text must contain at least four integers.
		/// </summary>
		private Rectangle ReadRectangle(string _rect)
		{
			_rect = _rect.Replace("{", "").Replace("}", "");
			string[] array = _rect.Split(',');
			return new Rectangle(Convert.ToInt32(array[0]), Convert.ToInt32(array[1]), Convert.ToInt32(array[2]), Convert.ToInt32(array[3]));
		}
	}
}

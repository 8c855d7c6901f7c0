/*
 * Lets TweenEngine animate a TweenObject's Location on X, Y or both. getValues reports how many
 * floats it wrote, and setValues builds a new Vector2 that keeps the axis not being tweened.
 */
using Microsoft.Xna.Framework;
using TweenEngine;

namespace TweenAccesors
{
	internal class Vector2Accessor : IBaseTweenAcessor
	{
		public const int X = 0;

		public const int Y = 1;

		public const int XY = 2;

		public int getValues(IBaseAcessor target, int tweenType, float[] returnValues)
		{
			TweenObject tweenObject = target as TweenObject;
			switch (tweenType)
			{
			case 0:
				returnValues[0] = tweenObject.Location.X;
				return 1;
			case 1:
				returnValues[0] = tweenObject.Location.Y;
				return 1;
			case 2:
				returnValues[0] = tweenObject.Location.X;
				returnValues[1] = tweenObject.Location.Y;
				return 2;
			default:
				// An unknown type reports zero values, and setValues ignores it.
				return 0;
			}
		}

		public void setValues(IBaseAcessor target, int tweenType, float[] newValues)
		{
			TweenObject tweenObject = target as TweenObject;
			switch (tweenType)
			{
			case 0:
				// Location is a struct-valued property, so a whole new Vector2 must be assigned;
				// writing Location.X directly would not compile.
				tweenObject.Location = new Vector2(newValues[0], tweenObject.Location.Y);
				break;
			case 1:
				tweenObject.Location = new Vector2(tweenObject.Location.X, newValues[0]);
				break;
			case 2:
				tweenObject.Location = new Vector2(newValues[0], newValues[1]);
				break;
			}
		}
	}
}

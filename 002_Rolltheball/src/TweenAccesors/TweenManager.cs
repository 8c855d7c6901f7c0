/*
 * Supplies the objects TweenEngine animates. TweenObject is a Vector that carries an easing
 * equation, and OnComplete records when a tween finishes. SpriteAccessor reads and writes
 * TweenTexture2D fields by numeric tween type. The engine reads start values with getValues, which
 * also returns how many floats it wrote, then writes interpolated values back with setValues.
 * Sprite keeps position, scale, rotation, tint and transparency, and takes frame geometry from
 * ScreenManager._sprites using _imageName as the key.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;
using TweenAccesors;
using TweenEngine;

namespace TweenAccesors
{
	public class TweenObject : Vector, IBaseAcessor
	{
		private TweenEquation equation;

		public TweenEquation Equation
		{
			get { return equation; }
			set { equation = value; }
		}

		public TweenObject()
		{
			// The easing stays easeInOutBack until Equation is assigned.
			equation = TweenEquations.easeInOutBack;
		}
	}

	internal class OnComplete : TweenCallback
	{
		public bool Is_Complete;

		public override void onEvent(int type, IBaseTween source)
		{
			// Only COMPLETE events set the flag, and once set it stays true.
			if (type == COMPLETE)
			{
				Is_Complete = true;
			}
		}
	}

	internal class SpriteAccessor : IBaseTweenAcessor
	{
		/// <summary>
		/// The tween types that getValues and setValues take.
		/// </summary>
		public const int POS_XY = 1;

		public const int CPOS_XY = 2;

		public const int SCALE_XY = 3;

		public const int ROTATION = 4;

		public const int TRANSPARENCY = 5;

		public const int TINT = 6;

		public int getValues(IBaseAcessor _target, int tweenType, float[] returnValues)
		{
			TweenTexture2D tweenTexture2D = _target as TweenTexture2D;
			switch (tweenType)
			{
			case POS_XY:
				returnValues[0] = tweenTexture2D.getX();
				returnValues[1] = tweenTexture2D.getY();
				return 2;
			case CPOS_XY:
				// CPOS_XY works with the sprite's center. For example, x=100 and width 40 reads as
				// 120, and setValues subtracts the half width again, so writing 120 stores 100.
				returnValues[0] = tweenTexture2D.getX() + ((float)tweenTexture2D.getWidth() / 2f);
				returnValues[1] = tweenTexture2D.getY() + ((float)tweenTexture2D.getHeight() / 2f);
				return 2;
			case SCALE_XY:
				returnValues[0] = tweenTexture2D.getScaleX();
				returnValues[1] = tweenTexture2D.getScaleY();
				return 2;
			case ROTATION:
				returnValues[0] = tweenTexture2D.getRotation();
				return 1;
			case TRANSPARENCY:
				returnValues[0] = tweenTexture2D.getTransparency();
				return 1;
			case TINT:
				// Tint is tweened as three channel values from 0 to 255. Alpha is not part of this
				// type.
				Color rawTint = tweenTexture2D.getRawColor();
				returnValues[0] = (float)(int)rawTint.R;
				returnValues[1] = (float)(int)rawTint.G;
				returnValues[2] = (float)(int)rawTint.B;
				return 3;
			default:
				// An unknown type returns -1 instead of a value count.
				return -1;
			}
		}

		public void setValues(IBaseAcessor _target, int tweenType, float[] newValues)
		{
			TweenTexture2D tweenTexture2D = _target as TweenTexture2D;
			switch (tweenType)
			{
			case POS_XY:
				tweenTexture2D.setPosition(newValues[0], newValues[1]);
				break;
			case CPOS_XY:
				tweenTexture2D.setPosition(newValues[0] - (float)tweenTexture2D.getWidth() / 2f, newValues[1] - (float)tweenTexture2D.getHeight() / 2f);
				break;
			case SCALE_XY:
				tweenTexture2D.setScale(newValues[0], newValues[1]);
				break;
			case ROTATION:
				tweenTexture2D.setRotation(newValues[0]);
				break;
			case TRANSPARENCY:
				tweenTexture2D.setTransparency(newValues[0]);
				break;
			case TINT:
			{
				// Starts from the tint before transparency is applied, so its alpha stays as
				// it is. Only R, G and B take the new values, each truncated to a byte,
				// so 127.9 becomes 127.
				Color tint = tweenTexture2D.getRawColor();
				tint.R = (byte)newValues[0];
				tint.G = (byte)newValues[1];
				tint.B = (byte)newValues[2];
				tweenTexture2D.setColor(tint);
				break;
			}
			}
		}
	}

	/// <summary>
	/// Keeps a drawable sprite's state. Transparency is held apart from the tint and only applied
	/// in getColor.
	/// </summary>
	public class Sprite : StaticThing
	{
		private Vector2 position;

		public Texture2D _image;

		private Vector2 _scale;

		private float rotation;

		private Color _color;

		private float transparency;

		public string _imageName;

		public float getX()
		{
			return position.X;
		}

		public float getY()
		{
			return position.Y;
		}

		public float getWidth()
		{
			// An empty name means the whole texture. Otherwise the value is the named frame's
			// source width, which is already swapped for rotated frames.
			if (_imageName == "")
			{
				return _image.Width;
			}
			return ScreenManager._sprites[_imageName]._source.Width;
		}

		public void SetImage(Texture2D image)
		{
			_image = image;
		}

		public void SetImagename(string image)
		{
			_imageName = image;
		}

		/// <summary>
		/// getCenter, getAngle and getSource always look up _imageName in ScreenManager._sprites,
		/// unlike getWidth and getHeight.
		/// </summary>
		public Vector2 getCenter()
		{
			return ScreenManager._sprites[_imageName].center;
		}

		public Vector2 getImageCenter()
		{
			return new Vector2(_image.Width / 2, _image.Height / 2);
		}

		public float getAngle()
		{
			return ScreenManager._sprites[_imageName].angle;
		}

		public Rectangle getSource()
		{
			return ScreenManager._sprites[_imageName]._source;
		}

		public float getTransparency()
		{
			return transparency;
		}

		public float getHeight()
		{
			if (_imageName == "")
			{
				return _image.Height;
			}
			return ScreenManager._sprites[_imageName]._source.Height;
		}

		public float getScaleX()
		{
			return _scale.X;
		}

		public float getScaleY()
		{
			return _scale.Y;
		}

		public Vector2 getScale()
		{
			return _scale;
		}

		public float getRotation()
		{
			return rotation;
		}

		public Color getColor()
		{
			// Every channel, alpha included, is scaled by transparency. For example, white at 0.5
			// comes back with each channel about halved.
			return _color * transparency;
		}

		public Color getRawColor()
		{
			return _color;
		}

		public void setPosition(float x, float y)
		{
			position.X = x;
			position.Y = y;
		}

		public void setPosition(Vector2 _position)
		{
			position.X = _position.X;
			position.Y = _position.Y;
		}

		public void setTransparency(float x)
		{
			transparency = x;
		}

		public void setScale(float x, float y)
		{
			_scale.X = x;
			_scale.Y = y;
		}

		public void setRotation(float angle)
		{
			rotation = angle;
		}

		public void setColor(Color c)
		{
			// Copies the channels as given; transparency is not applied here.
			_color.R = c.R;
			_color.G = c.G;
			_color.B = c.B;
			_color.A = c.A;
		}

		public Vector2 getPosition()
		{
			return position;
		}
	}
}

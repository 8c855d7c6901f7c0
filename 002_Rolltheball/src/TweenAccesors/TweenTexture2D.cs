/*
 * Extends Sprite so TweenEngine can animate it and a SpriteBatch can draw it. Both constructors
 * set color, position, scale, rotation and image, with full opacity. The name passed in selects
 * the frame registered in ScreenManager._sprites, which supplies the source rectangle, base angle
 * and center used by both Draw overloads. DrawWithoutSource ignores the frame and draws the whole
 * texture around its own middle.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using TweenAccesors;
using TweenEngine;

namespace TweenAccesors
{
	/// <summary>SpriteAccessor's tween types, by name.</summary>
	public enum Tween_SourceType
	{
		Position = SpriteAccessor.POS_XY,
		Scale = SpriteAccessor.SCALE_XY,
		Rotation = SpriteAccessor.ROTATION,
		Transparency = SpriteAccessor.TRANSPARENCY
	}

	public class TweenTexture2D : Sprite, IBaseAcessor
	{
		public const int POSITION = SpriteAccessor.POS_XY;
		public const int SCALE = SpriteAccessor.SCALE_XY;

		public enum texture_accessor
		{
			SCALE = SpriteAccessor.SCALE_XY,
			ROTATION = SpriteAccessor.ROTATION,
			TRANSPARENCY = SpriteAccessor.TRANSPARENCY
		}

		public float _final_scale; 
		
		/// <summary>
		/// Instantiates a new instance of the <see cref="TweenTexture2D"/> class.
		/// </summary>
		/// <param name='_image'>
		/// _image.
		/// </param>
		/// <param name='_pos'>
		/// _pos.
		/// </param>
		/// <param name='_scale'>
		/// _scale.
		/// </param>
		/// <param name='rotation'>
		/// Rotation.
		/// </param>
		/// <param name='_color'>
		/// Color.
		/// </param>
		public TweenTexture2D(Texture2D _image, Vector2 _pos, Vector2 _scale, float rotation, Color _color, string _imageName)
		{
			// Transparency is only multiplied in when getColor is read, and its field starts at 0.
			// Skipping setTransparency(1.0f) below would make the sprite draw fully transparent.
			setColor(_color);
			setPosition(_pos.X, _pos.Y);
			setScale(_scale.X, _scale.Y);
			setRotation(rotation);
			SetImage(_image);
			
			//Transparency is normally 1f (that is no transparency).
			setTransparency(1.0f);
			SetImagename (_imageName);
		}

		/// <summary>
		/// Instantiates a new instance of the <see cref="TweenTexture2D"/> class.
		/// </summary>
		/// <param name='_image'>
		/// _image.
		/// </param>
		/// <param name='_pos'>
		/// _pos.
		/// </param>
		/// <param name='_scale'>
		/// _scale.
		/// </param>
		/// <param name='rotation'>
		/// Rotation.
		/// </param>
		/// <param name='_color'>
		/// Color.
		/// </param>
		public TweenTexture2D(Texture2D _image, Vector2 _pos, Vector2 _scale, float rotation, Color _color)
		{
			setColor(_color);
			setPosition(_pos.X, _pos.Y);
			setScale(_scale.X, _scale.Y);
			setRotation(rotation);
			SetImage(_image);
			
			//Transparency is normally 1f (that is no transparency).
			setTransparency(1.0f);
			// With an empty name, getWidth and getHeight use the full texture size.
			SetImagename ("");
		}
		
		/// <summary>
		/// Draw the specified spriteBatch.
		/// </summary>
		/// <param name='spriteBatch'>
		/// Sprite batch.
		/// </param>
		public void Draw(SpriteBatch spriteBatch)
		{
			// The frame's base angle, -90 degrees for a rotated sheet frame, is added to the
			// sprite's own rotation. The frame center is the origin, so the sprite turns and
			// scales about its middle at the given position.
			spriteBatch.Draw(_image, this.getPosition(), this.getSource(), this.getColor(),
			                 this.getAngle() + this.getRotation(), this.getCenter(), this.getScale(), SpriteEffects.None, 0);
		}

		/// <summary>
		/// Draw the specified spriteBatch without Source.
		/// </summary>
		/// <param name='spriteBatch'>
		/// Sprite batch.
		/// </param>
		public void DrawWithoutSource(SpriteBatch spriteBatch)
		{
			// The origin uses integer division, so a 101x50 texture rotates about (50,25).
			spriteBatch.Draw(_image, this.getPosition(), null, this.getColor(),
			                 this.getRotation(), new Vector2(_image.Width / 2, _image.Height / 2), this.getScale(), SpriteEffects.None, 0);
		}

		/// <summary>
		/// Draws the specified spriteBatch and an offset at end vertexscale.
		/// </summary>
		/// <param name='spriteBatch'>
		/// Sprite batch.
		/// </param>
		/// <param name='scale_offset'>
		/// Scale_offset.
		/// </param>
		public void Draw(SpriteBatch spriteBatch, float scale_offset)
		{
			// The offset scales both axes for this draw only. For example, a stored scale of (2,1)
			// with an offset of 0.5 draws at (1,0.5).
			spriteBatch.Draw(_image, this.getPosition(), this.getSource(), this.getColor(),
			                this.getAngle() + this.getRotation(), this.getCenter(), this.getScale()*scale_offset,
			                SpriteEffects.None, 0);
		}
	}
}

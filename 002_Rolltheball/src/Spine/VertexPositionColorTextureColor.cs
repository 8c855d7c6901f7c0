/*
 * Defines a mesh vertex with a position, two colors and a texture coordinate, and describes its
 * 28-byte layout to the graphics device.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Spine
{
	public struct VertexPositionColorTextureColor : IVertexType
	{
		public Vector3 Position;

		public Color Color;

		public Vector2 TextureCoordinate;
		
		public Color Color2;
		
		VertexDeclaration IVertexType.VertexDeclaration
		{
			get
			{
				return VertexDeclaration;
			}
		}
		
		/// <summary>
		/// Offsets follow the field sizes: Vector3 takes 12 bytes at 0, Color 4 at 12, Vector2 8 at
		/// 16, and the second color sits at 24 as color usage index 1. Field order must match these
		/// offsets.
		/// </summary>
		public static readonly VertexDeclaration VertexDeclaration = new VertexDeclaration(new VertexElement[]
		                                                                                   {
			new VertexElement(0, VertexElementFormat.Vector3, VertexElementUsage.Position, 0),
			new VertexElement(12, VertexElementFormat.Color, VertexElementUsage.Color, 0),
			new VertexElement(16, VertexElementFormat.Vector2, VertexElementUsage.TextureCoordinate, 0),
			new VertexElement(24, VertexElementFormat.Color, VertexElementUsage.Color, 1)
		});
	}
}

/*
 * Holds one textured mesh: vertex and triangle index arrays that start empty, with their counts in
 * separate fields.
 */
using Microsoft.Xna.Framework.Graphics;

namespace Spine
{
	public class MeshItem
	{
		public Texture2D texture;

		public int vertexCount;

		public int triangleCount;

		public VertexPositionColorTextureColor[] vertices = new VertexPositionColorTextureColor[0];

		public int[] triangles = new int[0];

		public MeshItem()
		{
		}
	}
}

/*
 * Draws a game-selection card from the shared sprite sheet: three frame sprites tinted with the
 * card's colour, then its decorative shapes at half opacity. Every piece is offset by the same
 * extra position and multiplied by the same extra scale. Sprites are looked up by name in
 * ScreenManager._sprites. GameInfo holds a game's cleared and total levels and its earned stars.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
namespace Shared
{
    class GameInfo
    {
        public int clearedLevels, totalLevels, earned_stars;
        public bool is_set;
        public GameInfo(int total_levels) { totalLevels = total_levels; }
    }
    class GameSelectButton:StaticThing
    {
        public Color color;public string Game_Name;
        public int Total_Levels;
        public List<ShapeDraw> _shapes;
        public GameSelectButton() { }
        public void Draw(SpriteBatch spriteBatch, Vector2 extra_position, float extra_Scale) {
            Texture2D sprite_sheet = GamesSelectScreen.Instance.sprite_sheet;
            // The fixed offsets are not multiplied by extra_Scale, so scaling shrinks each sprite
            // about its own centre without moving it.
            spriteBatch.Draw(sprite_sheet, extra_position + Vector2(209, 95.95f),  ScreenManager._sprites["select_game"]._source, color, 0f,
                ScreenManager._sprites["select_game"]. center, 0.95f*extra_Scale, SpriteEffects.None, 0f);
            spriteBatch.Draw(sprite_sheet, Vector2(extra_position.X + 15 + 100, extra_position.Y + 12 + 18.5f),
                ScreenManager._sprites["select_game_top"]._source, color, 0f,
                ScreenManager._sprites["select_game_top"].center, 1f* extra_Scale, SpriteEffects.None, 0f);
            spriteBatch.Draw(sprite_sheet, Vector2(extra_position.X + 100, extra_position.Y + 27),
                ScreenManager._sprites["select_game_top2"]._source, color, 0f,
                ScreenManager._sprites["select_game_top2"].center, 0.476f* extra_Scale, SpriteEffects.None, 0f);
            // _shapes must be assigned before Draw is called.
            for (int i = 0; i < _shapes.Count; i++) { _shapes[i].Draw(spriteBatch, sprite_sheet, extra_position, extra_Scale); }
        }
    }
    class ShapeDraw {
        public Vector2 position;
        public string shape_name; public float scale, angle;
        public void Draw(SpriteBatch spriteBatch, Texture2D sprite_sheet,Vector2 extra,float extra_scale)
        {

            // Color.White*0.5f draws the shape half transparent, and angle is given in degrees and
            // converted to radians here.
            spriteBatch.Draw(sprite_sheet, position+extra,  ScreenManager._sprites[shape_name]._source, Color.White*0.5f, MathHelper.ToRadians(angle),
                ScreenManager._sprites[shape_name]. center, scale* extra_scale, SpriteEffects.None, 0f);

        }
    }
}

/*
 * Shows a one-shot expanding, fading circle where pieces merge. The constructor plays the sound
 * picked by soundNumber and adds a star particle burst to the game's particle list. Update then
 * grows and fades the sprite each call until it reaches full size, at which point it clears
 * GamePlay's effect slot.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;
using Supernova;
using SuperNova_Particle_Effect = Move_the_box.SuperNova_Particle_Effect;
using System.Linq;

namespace Merge
{
    public class CircleEffect : StaticThing
    {
        Vector2 position;
        Color color;
        float scale;            // effect size
        float tranparency;      // effect transparency

        public CircleEffect(Vector2 _pos, Color _color,int soundNumber = 0)
        {
            position = _pos;
            color = _color;
            scale = 0.34f;
            tranparency = 0.8f;
            // Numbers outside 0 to 4 play no sound at all.
            switch (soundNumber)
            {
                case 0: GamePlay.Instance.effects_merge.PlaySound(); break;
                case 1: AudioManager.PlaySound("effects_blender"); break;
                case 2: AudioManager.PlaySound("effects_blackhole"); break;
                case 3: AudioManager.PlaySound("effects_terminal"); break;
                case 4: AudioManager.PlaySound("effects_portal"); break;
            }
            
            // The same 40-pixel offset is used when drawing, so the burst and the circle share a
            // centre.
            GamePlay.Instance._list_of_particles.Add(new SuperNova_Particle_Effect("game_star", _pos + new Vector2(40, 40), _color));
        }
        public void Update()
        {
            // animate until scale = 1
            if (scale + 0.03 < 1)
            {
                scale += 0.03f;
                tranparency -= 0.05f;
            }
            else
            {
                scale = 1;
                GamePlay.Instance._effect = null;       // remove from static things

            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
            spriteBatch.Draw(GamePlay.Instance.sprite_sheet, position + new Vector2(40, 40), ScreenManager._sprites["1"]._source, color * tranparency, 0, ScreenManager._sprites["1"].center, scale, SpriteEffects.None, 0);
        }
    }
}

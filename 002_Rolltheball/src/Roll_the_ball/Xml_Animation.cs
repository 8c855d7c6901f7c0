/*
 * Plays a frame animation by looking up sprite entries whose names are a prefix followed by a
 * frame number. The constructor picks the frame range and the speed from the animation name, and
 * the "coin" case also sets the prefix and the texture. Each frame lasts maxdelay+1 update calls.
 * UpdateTillEnd plays through once and reports when it reaches the end. UpdateContinuous loops
 * back to the first frame instead. Draw builds the name for the current frame and draws that entry
 * from ScreenManager._sprites.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;


namespace Roll_the_ball
{
   
    class Xml_Animation : StaticThing
    {
        string animation_name;
        int index;
        int start_index;
        int maxIndex;

        int delay;
        /// <summary>
        /// Any name other than "logo" or "coin" keeps this default of 3, so each frame lasts four
        /// calls.
        /// </summary>
        int maxdelay = 3;
        
        static string _image_name = "";

        Texture2D texture;

        public Xml_Animation(string _animation_name)
        {
            animation_name = _animation_name;
            
            switch (_animation_name)
            {
                case "logo":
                    start_index = 1;
                    maxIndex = 12;
                    maxdelay = 38;
                    break;
                case "coin":
                    animation_name = "fly_coin_";
                    start_index = 1;
                    maxIndex = 7;
                    maxdelay = 2;
                    texture = GamePlay.Instance._assets[(int)asset_pack.ASSET_GUI_ELEMENTS];
                    break;
                default:
                    break;
            }

            index = start_index;
        }

        public Boolean UpdateTillEnd(){
            // For "coin", maxdelay 2 and frames 1 to 7 mean 21 calls to reach frame 7. After that,
            // true is returned on every third call and false on the calls between.
            if(delay < maxdelay)
            {
                delay++;
            }else{
                delay = 0;
                if (index < maxIndex)
                {
                    index++;
                }else
                {
                    return true;            
                }
            }

            return false;
        }

        public void UpdateContinuous()
        {
            if (delay < maxdelay)
            {
                delay++;
            }
            else
            {
                delay = 0;
                if (index < maxIndex)
                {
                    index++;
                }
                else
                {
                   // Wraps back to the first frame, so the loop never ends.
                   index = start_index;
                   
                }
            }
        }

        public void Draw(SpriteBatch spriteBatch, float rotation, Vector2 position, float scale)
        {
            // The field is static and shared by every instance, but it is rewritten just before
            // each lookup. For example, coin frame 3 looks up "fly_coin_3".
            _image_name = animation_name + index.ToString();
            // The sprite entry's own angle is added to the caller's rotation.
            spriteBatch.Draw(texture, position, ScreenManager._sprites[_image_name]._source, Color.White, ScreenManager._sprites[_image_name].angle + rotation, ScreenManager._sprites[_image_name].center, scale, SpriteEffects.None, 0);
        }
    }
}

/*
 * Animates a dot that waits a random zero to five updates, pulses its scale up and down a few
 * times, then settles. On settling it writes matrixIndex into the GamePlay.matrix cell under its
 * position, removes itself from GamePlay.Instance._listOfInitialDots and plays "pop". Update
 * advances one frame, and Draw renders at the current scale.
 */
namespace Merge
{
    public class InitialDots : Shared.StaticThing
    {
        Microsoft.Xna.Framework.Vector2 position;
        float scale;
        int countAnimate;
        bool up ;
        int color;

        int maxdelay;
        int Delay;
        float lastScale;

        int matrixIndex;
        public InitialDots(Microsoft.Xna.Framework.Vector2 _position,int _color,int _matrixIndex)
        {
            position = _position;
            color = _color;
            
            maxdelay =Shared.ScreenManager.ran.Next(0,6);
            // Counts peaks and troughs. Starting at 3 it goes peak, trough, peak and commits at
            // the next trough; starting at 4 it commits at the second peak.
            countAnimate = Shared.ScreenManager.ran.Next(3, 5);
            up = true;
            lastScale = .2f;
            matrixIndex = _matrixIndex;
        }


        /// <summary>
        /// removeIndex must be this dot's index in _listOfInitialDots, because finishing removes
        /// that entry.
        /// </summary>
        public void Update(int removeIndex)
        {
            if (Delay < maxdelay)
            {
                Delay++;
                return;
            }
            
            if (up)
            {
                if (scale + 0.03f < .34f)
                {
                    scale += 0.03f;
                    
                }
                else
                {
                    scale = .34f;
                    if (countAnimate < 6)
                    {
                        countAnimate++;
                        up = false;    
                    }
                    else
                    {
                        // Maps pixels to 80-pixel grid cells; X 120 and Y y_gap+160 give row 2,
                        // column 1.
                        GamePlay.matrix[(int)((position.Y - GamePlay.Instance.y_gap) / 80),
                            (int)((position.X - 40) / 80)] = matrixIndex;
                        GamePlay.Instance._listOfInitialDots.RemoveAt(removeIndex);
                        Shared.AudioManager.PlayEffect("pop");
                    }
                    
                }
                
            }
            else
            {
                if (scale - 0.02f > lastScale)
                {
                    scale -= 0.02f;
                    
                }
                else
                {
                    scale = lastScale;
                    if (countAnimate < 6)
                    {
                        countAnimate++;
                        up = true;
                        // Each trough raises the floor by 0.05 from 0.2, capped at 0.4, so later
                        // pulses shrink less.
                        if (lastScale + 0.05f < .4f)
                        {
                            lastScale += 0.05f;
                                
                        }else
                            lastScale = 0.4f;
                    }
                    else
                    {
                        
                        GamePlay.matrix[(int)((position.Y - GamePlay.Instance.y_gap) / 80), (int)((position.X - 40) / 80)] = matrixIndex;
                        GamePlay.Instance._listOfInitialDots.RemoveAt(removeIndex);
                        Shared.AudioManager.PlayEffect("pop");
                    }
                    

                }
            }
             
        }

        public void Draw (Microsoft.Xna.Framework.Graphics.SpriteBatch spriteBatch)
        {
            // Adding 40 moves the draw point to the middle of the 80-pixel cell.
            GamePlay.Instance.DrawInitialDots(matrixIndex,position + new Microsoft.Xna.Framework.Vector2(40,40),scale);
        }



    }
}

/*
 * Animates one board tile through a quarter turn. The constructor reads the tile's type and angle
 * from GamePlay's shared grids, marks the cell with 99 and hands a tween to GamePlay. Update
 * writes the folded angle and type back and removes the object once the tween reaches its target.
 * Draw renders the tile at the tween's current angle.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Shared;
using TweenAccesors;
namespace InfinityLoopBluePrints
{
    public class LoopObject : StaticThing
    {
        private Vector2 position;
        public int row,col;
        private int matrixIndex;
        private float rotation,maxRotation;
        TweenObject _tween;
        public LoopObject(int _row, int _col)
        {
            row = _row;
            col = _col;
            rotation = GamePlay._gameRotation[row, col];
            // The turn ends 90 degrees past the stored angle, and Update compares the tween
            // against this value exactly.
            maxRotation = rotation + 90;
            matrixIndex = GamePlay._gameMatrix[row, col];
            position = new Vector2(GamePlay.leftGap + col * GamePlay.imageSize + GamePlay.imageSize / 2,GamePlay.upperGap + row * GamePlay.imageSize + GamePlay.imageSize / 2);
            // The cell holds 99 while the tile turns; its real type stays in matrixIndex until
            // Update restores it.
            GamePlay._gameMatrix[row, col] = 99;

            _tween = new TweenObject();
            _tween.Location = new Vector2(rotation,0);
            _tween.Equation = TweenEngine.TweenEquations.easeNone;
            GamePlay.Instance.UpdateTween(_tween, 0, .15f, 90);
        }

        public void Update(int removeIndex)
        {
            if (_tween.Location.X == maxRotation)
            {
                rotation = maxRotation;
                if(matrixIndex == 4)
                {
                    // Fold by type: a turn from 90 ends at 180, stored as 0 for type 4 or 1 and as
                    // 180 for any other type.
                    rotation = rotation % 90;

                }
                else if (matrixIndex == 1)
                {
                    rotation = rotation % 180;
                }
                else 
                {
                    rotation = rotation % 360;
                }
                GamePlay._gameMatrix[row, col] = matrixIndex;
                GamePlay._gameRotation[row, col] = (int)rotation;
                // removeIndex must be this object's current index in _loopObjects, since whatever
                // sits at that position is removed.
                GamePlay._loopObjects.RemoveAt(removeIndex);
            }
        }
        public void Draw(SpriteBatch spriteBatch)
        {
           // Rotates about the texture centre by the tween's angle in degrees, so the tile turns
           // in place.
           spriteBatch.Draw(GamePlay._assets[matrixIndex], position, null, Color.White, MathHelper.ToRadians(_tween.Location.X), new Vector2(GamePlay._assets[matrixIndex].Width / 2, GamePlay._assets[matrixIndex].Height / 2), GamePlay.Instance.matrixScale, SpriteEffects.None, 0);
        }
    }
} 

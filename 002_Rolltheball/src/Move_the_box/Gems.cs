/*
 * Holds one gem cell of the board and runs its removal. Deletion decides whether the gem animates
 * out or is dropped at once. Animate, called repeatedly afterwards, starts the burst a single time
 * and then drops the gem from BreakTheBlock.gemsToBeDeleted once that cell's _currentIndex leaves
 * the range 1 to 17.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using Move_the_box;

using Shared;

using System.Collections.Generic;


namespace Move_the_box
{
    class Gems : StaticThing
    {
        public Vector2 currentPosition, finalPosition;
        public int rowIndex;
        public int colIndex;
        public int Color;
        public bool canDelete, canAnimate;

        int animationDelay;
        int delayCount;
        bool isSet;

        public Gems(Vector2 inCurrent, int inRowIndex, int inColIndex, int inColor, int inGemType, bool inCanDelete = false, bool inCanshrink = false, bool inCanGrow = false, float inScale = 1f, bool canSpecial = false)
        {
            currentPosition = inCurrent;
            Color = inColor;
            rowIndex = inRowIndex;
            colIndex = inColIndex;
            canDelete = inCanDelete;
            animationDelay = ScreenManager.ran.Next(0, 10);
        }

        public void Animate()
        {
            // While delayCount is negative, each call counts it up by one and returns before
            // anything starts.
            if (delayCount < 0)
            {
                delayCount++;
                return;
            }
            // isSet limits the cell marking, the particle effect and the blast animation to one
            // run, however often Animate is called.
            if (!isSet)
            {
                isSet = true;

                BreakTheBlock.Instance.deleteMatrix[rowIndex, colIndex] = 98;
                BreakTheBlock.Instance._supernova_particle_effects.Add(new SuperNova_Particle_Effect(
                    Color % 10, rowIndex, colIndex));

                BreakTheBlock.Instance.set_Blast_Animation(rowIndex, colIndex);
            }

            if (BreakTheBlock.Instance._currentIndex[rowIndex, colIndex] < 1 || BreakTheBlock.Instance._currentIndex[rowIndex, colIndex] > 17)
            {
                BreakTheBlock.gemsToBeDeleted.Remove(this);
            }
        }

        public void Deletion()
        {
            // Only the last decimal digit picks the colour. For example, Color 23 gives 3 and
            // animates, while 27 gives 7 and is removed straight away.
            var gm = Color % 10;

            if (gm >= 1 && gm <= 6)
            {
                canDelete = false;
                canAnimate = true;
            }
            else
            {
                BreakTheBlock.gemsToBeDeleted.Remove(this);
            }
        }

    }
}

/*
 * Animated pieces and a purchase screen for a 5x5 board held in GamePlay.matrix, whose cells sit
 * 80 pixels apart starting at x 40 and y GamePlay.Instance.y_gap. MergeHuerons slides a group of
 * positions toward one target. When they arrive, it writes a new code into the target cell, sets
 * GamePlay flags and an effect, sets GamePlay.Instance._merge to null and counts a move.
 * MovableDot slides one dot by one cell in the direction held in its code, writes that code into
 * the neighbouring cell and removes itself from GamePlay's list of movable dots. SaveState copies
 * a board or a set of positions, Particle steps a fading sprite, and BuyHintScreen trades coins
 * for a tap, showing an Android dialog when the total is too low.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;

namespace Merge
{
    /// <summary>
    /// Positions in _listOfAllHuerons are cell top-left corners in screen pixels. Update must be
    /// called once per frame until one of them reaches finalPosition; at that point the object has
    /// already cleared GamePlay's reference to it.
    /// </summary>
    public class MergeHuerons : StaticThing
    {
        /// <summary>
        /// Indexes GamePlay.Instance._colorArray for drawing and effects, while the codes written
        /// to the board use color - 1.
        /// </summary>
        int color;
        Vector2 finalPosition;
        /// <summary>
        /// The constructor keeps the caller's list rather than copying it, so Update moves the
        /// caller's positions in place.
        /// </summary>
        List<Vector2> _listOfAllHuerons = new List<Vector2>();
        /// <summary>
        /// Selects which cell code and GamePlay flags an arrival writes. A value not tested in
        /// Update still ends the merge through the common finish but changes no cell.
        /// </summary>
        int matrixIndex;

        public MergeHuerons(List<Vector2> allPositions,
            Vector2 final, int matrixIndex, int color = 2)
        {
            _listOfAllHuerons = allPositions;
            finalPosition = final;
            this.color = color;
            this.matrixIndex = matrixIndex;
        }

        /// <summary>
        /// Scratch vectors shared by all instances; they only hold values during a single step
        /// inside Update.
        /// </summary>
        static Vector2 diff, temp;

        public void Update()
        {
            // Each position before the first one that already equals finalPosition takes one step
            // this call.
            for (int i = 0; i < _listOfAllHuerons.Count; i++)
            {
                // The first position found equal to finalPosition ends the merge. Positions
                // earlier in the list have already stepped this call, later ones are not moved,
                // and the break below ends the loop.
                if (_listOfAllHuerons[i] == finalPosition)
                {
                    // Converts the target's pixels back to board indices, the inverse of the 40 +
                    // col * 80 and y_gap + row * 80 used in the teleport lookup below. For
                    // example, X 200 gives col (200 - 40) / 80 = 2.
                    int row = (int)((finalPosition.Y - GamePlay.Instance.y_gap) / 80);
                    int col = (int)((finalPosition.X - 40) / 80);
                    if (matrixIndex == 98)
                    {
                        // All but one of the moving pieces leave the count; the target cell keeps
                        // one piece with code color - 1.
                        GamePlay.Instance.totalHuerons -= _listOfAllHuerons.Count - 1;
                        GamePlay.Instance.canDetectTouch = true;
                        GamePlay.matrix[row, col] = color - 1;
                        GamePlay.Instance._effect = new CircleEffect(finalPosition,
                            GamePlay.Instance._colorArray[color], 0);
                    }
                    else if (matrixIndex == 10)
                    {
                        GamePlay.Instance.totalHuerons -= _listOfAllHuerons.Count - 1;
                        GamePlay.Instance.canDetectTouch = true;
                        // Only colors 2 and 3 write a new code here: 12 with effect color 3, or 11
                        // with effect color 2. Any other color leaves the cell as it was, though
                        // the count still drops.
                        if (color - 1 == 1)
                        {
                            GamePlay.matrix[row, col] = 12;
                            GamePlay.Instance._effect = new CircleEffect(finalPosition,
                                GamePlay.Instance._colorArray[3], 1);
                        }
                        else if (color - 1 == 2)
                        {
                            GamePlay.matrix[row, col] = 11;
                            GamePlay.Instance._effect = new CircleEffect(finalPosition,
                                GamePlay.Instance._colorArray[2], 1);
                        }
                    }
                    else if (matrixIndex == 20)
                    {
                        // Every moving piece leaves the count, and the cell becomes 98.
                        // canDetectTouch is not set here; isBoom, boomIndex 7 and boomPosition
                        // hand the follow-up to GamePlay.
                        GamePlay.Instance.totalHuerons -= _listOfAllHuerons.Count;
                        GamePlay.Instance._effect = new CircleEffect(finalPosition,
                            GamePlay.Instance._colorArray[color], 2);
                        GamePlay.Instance.isBoom = true;
                        GamePlay.matrix[row, col] = 98;
                        GamePlay.Instance.boomIndex = 7;
                        GamePlay.Instance.boomPosition = finalPosition;
                    }
                    else if (matrixIndex == 30)
                    {
                        GamePlay.Instance.totalHuerons -= _listOfAllHuerons.Count - 1;
                        GamePlay.Instance.canDetectTouch = true;
                        // Color 2 writes 31 and color 3 writes 32.
                        GamePlay.matrix[row, col] = 30 + (color - 1);
                        GamePlay.Instance._effect = new CircleEffect(finalPosition,
                            GamePlay.Instance._colorArray[color], 3);
                    }
                    else if (matrixIndex == 40)
                    {
                        GamePlay.Instance.totalHuerons -= _listOfAllHuerons.Count - 1;
                        // The cell is not written in this branch. isTaleport, with boomPosition
                        // and boomIndex set to the color, passes the outcome to GamePlay.
                        GamePlay.Instance.isTaleport = true;
                        GamePlay.Instance._effect = new CircleEffect(finalPosition,
                            GamePlay.Instance._colorArray[color], 4);
                        GamePlay.Instance.boomPosition = finalPosition;
                        GamePlay.Instance.boomIndex = color;

                        // Scans the board for a cell holding 40 other than the merge cell and
                        // turns its indices into that cell's top-left screen position. If no such
                        // cell exists, teleportPosition keeps its previous value.
                        for (int i1 = 0; i1 < 5; i1++)
                            for (int j1 = 0; j1 < 5; j1++)
                            {
                                if (GamePlay.matrix[i1, j1] == 40)
                                {
                                    if (i1 != row || j1 != col)
                                    {
                                        GamePlay.Instance.teleportPosition = new Vector2(40 + j1 * 80, GamePlay.Instance.y_gap + i1 * 80);
                                        break;
                                    }
                                }
                            }
                    }
                    else if (matrixIndex == 145)
                    {
                        // Only an effect starts here; the count, the touch flag and the board stay
                        // unchanged.
                        GamePlay.Instance._effect = new CircleEffect(finalPosition,
                               GamePlay.Instance._colorArray[2], 0);
                    }

                    // Common finish for every matrixIndex. Clearing GamePlay's reference ends the
                    // merge; a move is then counted and GamePlay recomputes movable dots and match
                    // availability.
                    GamePlay.Instance._merge = null;
                    GamePlay.Instance.moves++;
                    GamePlay.Instance.UpdateMovableDOts();
                    GamePlay.Instance.isMatchAvailable();
                    // Stops after the first arrival, so a finished merge is not processed twice in
                    // the same call.
                    break;
                }
                else
                {
                    temp = _listOfAllHuerons[i];
                    diff = finalPosition - temp;
                    // diff cannot be zero here, because a position equal to the target takes the
                    // branch above, so Normalize always gets a non-zero length.
                    diff.Normalize();
                    // Each step is 7 pixels along the line to the target. An axis snaps to the
                    // target once it is within one step, so positions never overshoot. For
                    // example, moving from X 40 to 200, X reaches 194 after 22 steps; the
                    // remaining 6 is within 7, so X snaps to 200.
                    diff *= 7;
                    if (Math.Abs(finalPosition.X - temp.X) > Math.Abs(diff.X))
                        temp.X += diff.X;
                    else
                        temp.X = finalPosition.X;
                    if (Math.Abs(finalPosition.Y - temp.Y) > Math.Abs(diff.Y))
                        temp.Y += diff.Y;
                    else
                        temp.Y = finalPosition.Y;
                    // Vector2 is a struct, so the stepped copy must be written back for the move
                    // to last.
                    _listOfAllHuerons[i] = temp;
                }
            }
        }

        /// <summary>
        /// Positions are cell corners; adding 40, half of an 80-pixel cell, puts the sprite's
        /// centred origin at the cell centre. The sprite is drawn at 0.34 scale in the merge color.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {
            for (int i = 0; i < _listOfAllHuerons.Count; i++)
            {
                spriteBatch.Draw(GamePlay.Instance.sprite_sheet, _listOfAllHuerons[i] + new Vector2(40, 40),
                    ScreenManager._sprites["1"]._source, GamePlay.Instance._colorArray[color], 0f,
                    ScreenManager._sprites["1"].center, 0.34f, SpriteEffects.None, 0f);
            }
        }
    }

    /// <summary>
    /// A dot stepping one cell across the board. GamePlay keeps these in _listofMovableDots, and
    /// each dot removes its own entry when it finishes.
    /// </summary>
    public class MovableDot : StaticThing
    {
        /// <summary>
        /// direction is the tens digit of the dot's code. The constructor's neighbour checks map 6
        /// to the right, 7 down, 8 left and 9 up.
        /// </summary>
        int row, col, color, direction;
        /// <summary>
        /// Pixel offset from the dot's own cell, stepped 5 at a time toward +80 or -80.
        /// </summary>
        int xGap, yGap;
        public bool canMove;
        int index;
        /// <summary>
        /// Degrees, set to 0, 90, 180 or -90 for directions 6, 7, 8 and 9; Draw converts it to
        /// radians for the arrow sprite.
        /// </summary>
        float angle;
        public MovableDot(int row, int col, int color, int index)
        {
            this.row = row;
            this.col = col;
            this.color = color;
            // These eight codes are dots stored as 300 + code after landing on a cell holding 30,
            // and subtracting 300 restores the code. For example, 372 becomes 72, which gives
            // direction 7.
            if (index == 361 || index == 371 || index == 381 || index == 391 ||
                index == 362 || index == 372 || index == 382 || index == 392)
            {
                index = index - 300;
                direction = (index / 10);
            }
            else
            {
                // Otherwise the direction comes from the board cell itself, not from the index
                // argument, and index is kept unchanged.
                direction = (GamePlay.matrix[row, col] / 10);
            }

            xGap = 0;
            yGap = 0;
            this.index = index;
            canMove = false;
            // canMove becomes true only when the neighbour in the chosen direction is on the 5x5
            // board and holds 98 or 30. Any other direction value leaves canMove false.
            switch (direction)
            {
                case 6:
                    if (col + 1 < 5)
                    {
                        if (GamePlay.matrix[row, col + 1] == 98 || GamePlay.matrix[row, col + 1] == 30)
                        {
                            canMove = true;
                            angle = 0;
                        }
                    }
                    break;
                case 7:
                    if (row + 1 < 5)
                    {
                        if (GamePlay.matrix[row + 1, col] == 98 || GamePlay.matrix[row + 1, col] == 30)
                        {
                            canMove = true;
                            angle = 90;
                        }
                    }
                    break;
                case 8:
                    if (col - 1 >= 0)
                    {
                        if (GamePlay.matrix[row, col - 1] == 98 || GamePlay.matrix[row, col - 1] == 30)
                        {
                            canMove = true;
                            angle = 180;
                        }
                    }
                    break;
                case 9:
                    if (row - 1 >= 0)
                    {
                        if (GamePlay.matrix[row - 1, col] == 98 || GamePlay.matrix[row - 1, col] == 30)
                        {
                            canMove = true;
                            angle = -90;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// remove must be this dot's position in _listofMovableDots, because the dot deletes that
        /// entry when it lands or cannot move.
        /// </summary>
        public void Update(int remove)
        {
            if (canMove)
            {
                switch (direction)
                {
                    case 6:
                        // Advances 5 pixels per call. Starting from 0, the offset reaches 75 after
                        // 15 calls, and the 16th call lands the dot instead of moving it to 80.
                        if (xGap + 5 < 80)
                            xGap += 5;
                        else
                        {
                            // The constructor's bounds check makes this neighbour valid whenever
                            // canMove is true. A target holding 30 gets 300 + index, which the
                            // constructor later recognises and strips; any other target simply
                            // takes the code.
                            if (GamePlay.matrix[row, col + 1] == 30)
                            {
                                GamePlay.matrix[row, col + 1] = 300 + index;
                            }
                            else
                            {
                                GamePlay.matrix[row, col + 1] = index;
                            }

                            AudioManager.PlaySound("effects_wanderer");
                            GamePlay.Instance._listofMovableDots.RemoveAt(remove);
                        }
                        break;
                    case 7:
                        if (yGap + 5 < 80)
                            yGap += 5;
                        else
                        {
                            if (GamePlay.matrix[row + 1, col] == 30)
                            {
                                GamePlay.matrix[row + 1, col] = 300 + index;
                            }
                            else
                                GamePlay.matrix[row + 1, col] = index;
                            AudioManager.PlaySound("effects_wanderer");
                            GamePlay.Instance._listofMovableDots.RemoveAt(remove);
                        }
                        break;
                    case 8:
                        if (xGap - 5 > -80)
                            xGap -= 5;
                        else
                        {
                            if (GamePlay.matrix[row, col - 1] == 30)
                            {
                                GamePlay.matrix[row , col - 1] = 300 + index;
                            }
                            else
                                GamePlay.matrix[row , col - 1] = index;
                            AudioManager.PlaySound("effects_wanderer");
                            GamePlay.Instance._listofMovableDots.RemoveAt(remove);
                        }
                        break;
                    case 9:
                        if (yGap - 5 > -80)
                            yGap -= 5;
                        else
                        {
                            if (GamePlay.matrix[row - 1, col] == 30)
                            {
                                GamePlay.matrix[row - 1, col] = 300 + index;
                            }
                            else
                                GamePlay.matrix[row - 1, col] = index;
                            AudioManager.PlaySound("effects_wanderer");
                            GamePlay.Instance._listofMovableDots.RemoveAt(remove);
                        }
                        break;
                }
            }
            else
            {
                // A dot that cannot move writes its code back into its own cell and removes itself
                // at once. For a 3xx code, the value written is the code minus 300.
                GamePlay.matrix[row, col] = index;
                GamePlay.Instance._listofMovableDots.RemoveAt(remove);
            }
        }

        /// <summary>
        /// Only moving dots are drawn: a 30x30 body inset by 25 pixels so it sits centred in the
        /// 80-pixel cell, and the arrow sprite rotated by angle at the cell centre. Both are
        /// shifted by the current offset.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch)
        {
            if (canMove)
            {
                spriteBatch.Draw(GamePlay.Instance.sprite_sheet,
                    new Rectangle(40 + col * 80 + 25 + xGap,
                    GamePlay.Instance.y_gap + row * 80 + 25 + yGap, 30, 30),
                    ScreenManager._sprites["1"]._source, GamePlay.Instance._colorArray[color]);

                spriteBatch.Draw(GamePlay.Instance.sprite_sheet,
                    new Vector2(40 + col * 80 + 40 + xGap,
                    GamePlay.Instance.y_gap + row * 80 + 40 + yGap),
                    ScreenManager._sprites["30"]._source,
                    Color.White, MathHelper.ToRadians(angle),
                    ScreenManager._sprites["30"].center, 0.45f, SpriteEffects.None, 0f);
            }
        }
    }

    /// <summary>
    /// A sprite moved by a constant velocity and spin on each Update, fading from full opacity by
    /// 0.01 per call.
    /// </summary>
    public class Particle : StaticThing
    {
        public Texture2D Texture { get; set; }
        public Vector2 Position { get; set; }
        public Vector2 Velocity { get; set; }
        public float Angle { get; set; }
        public float AngularVelocity { get; set; }
        public Color Color { get; set; }
        public float Size { get; set; }
        /// <summary>
        /// Frames left to live. Update lowers it by one, and the caller decides when to discard the
        /// particle.
        /// </summary>
        public int TTL { get; set; }
        float transparency;
        public Particle(Texture2D texture, Vector2 position, Vector2 velocity,
            float angle, float angularVelocity, Color color, float size, int ttl)
        {
            Texture = texture;
            Position = position;
            Velocity = velocity;
            Angle = angle;
            AngularVelocity = angularVelocity;
            Color = color;
            Size = size;
            TTL = ttl;
            transparency = 1f;
        }

        /// <summary>
        /// After about 100 calls transparency reaches 0, so the particle is invisible from then on
        /// whatever its TTL.
        /// </summary>
        public void Update()
        {
            TTL--;
            Position += Velocity;
            Angle += AngularVelocity;
            transparency -= 0.01f;
        }

        /// <summary>
        /// Drawn around the texture centre, offset by extraPosition, with a white tint scaled by
        /// transparency.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, Vector2 extraPosition)
        {
            spriteBatch.Draw(Texture, Position + extraPosition, null, Color.White * transparency, 0,
                new Vector2(Texture.Width / 2, Texture.Height / 2), Size, SpriteEffects.None, 0);
        }
    }

    /// <summary>
    /// Holds either a merge's positions or a board; each constructor fills only its own fields.
    /// </summary>
    public class SaveState
    {
        public List<Vector3> _listOfAllHuerons;
        public int[,] matrix = new int[5,5];
        public Vector3 finalPosition;
        public int color, totalHuerons;
        public SaveState(List<Vector3> allPositions,
            Vector3 final)
        {
            // Copies the list, so later changes to the caller's list do not reach this object.
            _listOfAllHuerons = new List<Vector3>(allPositions);
            finalPosition = final;
        }
        /// <summary>
        /// Copies the first 5x5 cells of _matrix and then counts the pieces in the copy.
        /// </summary>
        public SaveState(int[,] _matrix)
        {
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    matrix[i, j] = _matrix[i, j];
                }
            }

            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    // A piece is a code below 100 ending in 1 or 2, or exactly 85. For example, 31
                    // and 12 count, while 371 and 40 do not. Negative codes never count, because
                    // C# remainders keep the sign.
                    if ((matrix[i, j] % 10 == 1 || matrix[i, j] % 10 == 2) && matrix[i, j] < 100)
                        totalHuerons++;
                    else if (matrix[i, j] == 85)
                        totalHuerons++;
                }
            }
        }
    }

    /// <summary>
    /// Tap-driven overlay that sells five hint packs for coins. Closing, buying, or dismissing the
    /// low-coins dialog all return through screenManager.swapScreen.
    /// </summary>
    class BuyHintScreen : GameScreen
    {
        static BuyHintScreen _instance;
        /// <summary>
        /// The screen is created on first access and the same instance is returned after that.
        /// </summary>
        public static BuyHintScreen Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new BuyHintScreen();
                }

                return _instance;
            }
        }

        public BuyHintScreen() : base()
        {
            myGestureType = GestureType.Tap;
        }

        public override void Update(GameTime gameTime)
        {
            // Handles at most one tap per frame. The outer break stops reading after the first
            // tap, so gestures still queued wait for the next Update.
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    // The close hit area is the same rectangle the cross sprite is drawn in.
                    if (screenManager.checkPoints(new Rectangle(365, 160, 40, 40)))
                    {
                        screenManager.swapScreen();
                        break;
                    }

                    // coins[i] is the price of row i. Both arrays mirror the labels that Draw
                    // shows for each row.
                    int[] coins = { 10, 25, 35, 50, 100 };
                    int[] hints = { 1, 3, 5, 10, 25 };

                    for (int i = 0; i < 5; i++)
                    {
                        // The hit rectangles match the 264x64 border boxes drawn for each row: 80
                        // pixels apart, starting at y 228.
                        if (screenManager.checkPoints(new Rectangle((Device_Width - 260) / 2 - 2,
                            230 + i * 80 - 2, 260 + 4, 64)))
                        {
                            // For example, with 30 coins, tapping the 25-coin row leaves 5 and
                            // closes the screen, while tapping the 35-coin row opens the dialog.
                            if (coins[i] <= screenManager.TotalCoins)
                            {
                                AudioManager.PlaySound("buy");
                                screenManager.TotalCoins -= coins[i];
                                screenManager.swapScreen();
                            }
                            else
                                ShowDialog();
                            break;
                        }
                    }
                    break;
                }
            }
            base.Update(gameTime);
        }

        /// <summary>
        /// Builds an Android alert on the game's activity. Because it is not cancelable, its Ok
        /// button, which calls OnNoClick, is how the player leaves it.
        /// </summary>
        void ShowDialog()
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Activity1._instance);
            alert.SetTitle("Not Enough Coins");
            alert.SetMessage("Earn coins by watching advertisement videos by " +
                "clicking Free Coins button.");
            alert.SetPositiveButton("Ok", (senderAlert, args) =>
            {
                OnNoClick();
            });
            alert.SetCancelable(false);
            alert.SetOnCancelListener(screenManager._activiy);
            ((Android.App.Activity)screenManager._activiy).RunOnUiThread(() =>
            {
                // Show runs on the activity's UI thread, as Android requires for dialogs.
                alert.Show();
            });
        }
        /// <summary>
        /// Leaves the buy screen after the dialog closes, then calls Do_full_screen.
        /// </summary>
        void OnNoClick()
        {
            screenManager.swapScreen();
            screenManager.Do_full_screen();
        }

        public override void Draw(GameTime gameTime)
        {
            // Dims the screen with 75% black, then draws a 350x500 panel centred on the device
            // size. The panel's 2-pixel border is a larger rectangle drawn underneath it.
            spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.75f);
            spriteBatch.Draw(screenManager.blank, new Rectangle((Device_Width - 350) / 2 - 2
                , (Device_Height - 500) / 2 - 2, 350 + 4, 500 + 4), Color.DeepSkyBlue);
            spriteBatch.Draw(screenManager.blank, new Rectangle((Device_Width - 350) / 2
                , (Device_Height - 500) / 2, 350, 500), GamePlay.Instance._colorArray[0]);
            // Centring uses the measured text width multiplied by the 0.55 draw scale.
            spriteBatch.DrawString(ArialFont, "Buy Hints", new Vector2((Device_Width -
                0.55f * ArialFont.MeasureString("Buy Hints").X) / 2, 165), Color.DeepSkyBlue, 0,
                new Vector2(0, 0), 0.55f, SpriteEffects.None, 0);
            string[] hints = { "1    = 10 Coins", "3    = 25 Coins", "5    = 35 Coins", "10  = 50 Coins", "25 = 100 Coins" };
            for (int i = 0; i < 5; i++)
            {
                spriteBatch.Draw(screenManager.blank, new Rectangle((Device_Width - 260) / 2 - 2, 230 + i * 80 - 2, 260 + 4, 64), Color.DeepSkyBlue);
                spriteBatch.Draw(screenManager.blank, new Rectangle((Device_Width - 260) / 2, 230 + i * 80, 260, 60), Color.HotPink);
                // The icon is centred vertically in the 60-pixel row using its source height; the
                // label is placed 45 pixels to the right of it.
                spriteBatch.Draw(GamePlay.Instance.sprite_sheet, new Vector2((Device_Width - 260) / 2 + 10,
                   230 + i * 80 + (60 - ScreenManager._sprites["32"]._source.Height) / 2), ScreenManager._sprites["32"]._source, Color.White);

                spriteBatch.DrawString(ArialFont, hints[i], new Vector2((Device_Width - 260) / 2 + 10 + 45
                   , 235 + i * 80 + (60 - ScreenManager._sprites["32"]._source.Height) / 2), Color.White, 0,
                   new Vector2(0, 0), 0.45f, SpriteEffects.None, 0);
            }

            //cross
            spriteBatch.Draw(GamePlay.Instance.sprite_sheet, new Rectangle(365, 160, 40, 40),
                ScreenManager._sprites["43"]._source, Color.DeepSkyBlue);


            // Coin total box in the top-left corner, with its text centred in the 250-pixel width
            // at 0.4 scale.
            spriteBatch.Draw(screenManager.blank, new Rectangle(8, 8, 254, 54), Color.DeepSkyBlue);
            spriteBatch.Draw(screenManager.blank, new Rectangle(10, 10, 250, 50), GamePlay.Instance._colorArray[0]);
            spriteBatch.DrawString(ArialFont, "Total Coins : " + screenManager.TotalCoins, new Vector2(10 + (250 - 0.4f * ArialFont
                .MeasureString("Total Coins : " + screenManager.TotalCoins).X) / 2, 20), Color.HotPink, 0, new Vector2(0, 0), 0.4f,
                SpriteEffects.None, 0);
            base.Draw(gameTime);
        }
    }
}

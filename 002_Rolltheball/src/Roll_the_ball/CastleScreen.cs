/*
 * Shows a scrollable column of level packs for the game mode named in
 * GamePlay.Instance.modeString, and lets the player open an unlocked pack or go back to MainPage.
 * ReInitialize rebuilds the pack list from MainPage's progress arrays, along with how many packs
 * are unlocked and the star total of each pack. It then starts a tween that slides the list in
 * from y 180. Update copies the tween's position until it reaches 0, and only after that does it
 * act on gestures: vertical drags scroll the list, and taps hit either the back button or a pack
 * row. A tapped open pack plays a short grow animation, then after a short pause UpdteButtons
 * hands that pack to LevelPage.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Shared;
using TweenAccesors;
using TweenEngine;
namespace Roll_the_ball
{
    /// <summary>
    /// The private constructor and the static Instance property keep a single screen object, so its
    /// fields carry over between visits until ReInitialize resets them.
    /// </summary>
    public class CastleScreen : GameScreen
    {

        /// <summary>
        /// Display names of the current mode's packs in row order. UpdateModeStrings refills the
        /// list, and UpdteButtons passes the chosen entry to LevelPage.
        /// </summary>
        List<string> _packs = new List<string>();
        /// <summary>
        /// Count of unlocked packs, starting from the first one. Rows with an index below this
        /// value can be selected and are drawn with the unlock sprite.
        /// </summary>
        private int currentCastleOpen = 0;
        private static CastleScreen Page;
        /// <summary>
        /// Drives the slide-in of the list. Initialize replaces it with a tween that uses
        /// easeOutExpo, and ReInitialize sets its start point each time.
        /// </summary>
        private TweenAccesors.TweenObject _tween = new TweenAccesors.TweenObject();
        /// <summary>
        /// Scroll offset added to every row's y. It stays between -downBoundary and 0, and 0 shows
        /// the top row in its resting place.
        /// </summary>
        private float CurrentYCord = 0;
        /// <summary>
        /// False while the slide-in runs. Update sets it once the tween's y reaches 0, then stops
        /// copying the tween and starts handling gestures.
        /// </summary>
        private bool isUpdate_ycord = false;
        private CastleScreen()
        {
            // Turns off both of the base screen's isTopAddAvailable and isBottomAddAvailable flags
            // for this screen.
            isTopAddAvailable = false;
            isBottomAddAvailable = false;
        }
        public static CastleScreen Instance
        {
            get
            {                
                // The screen is created on first access only. Every later call returns the same
                // object.
                if (Page == null)
                {
                    Page = new CastleScreen();
                }
                return Page;
            }
        }
        public int _textColor = 0;
        private Color _temp = new Color(194, 158, 85);
        public Color[] _color = { new Color(103, 73, 128), new Color(161, 91, 53), new Color(48, 93, 130), new Color(17, 120, 84) };
        public override void Initialize()
        {
            _tween = new TweenAccesors.TweenObject();
            _tween.Equation = TweenEngine.TweenEquations.easeOutExpo;
            base.Initialize();
        }
        public override void LoadContent()
        {            
            base.LoadContent();
        }
        /// <summary>
        /// How far the list may scroll up, in pixels. ReInitialize sets it to 108 for each pack
        /// beyond the first four.
        /// </summary>
        float downBoundary = 0;
        public int backGroundIndex;
        string _modeString;
        public override void ReInitialize()
        {
            // Turns timer mode off in GamePlay and clears isUpdate_ycord, so the next Update calls
            // follow the tween again instead of the player's drags.
            GamePlay.isTimerMode = false;
            isUpdate_ycord = false;
            // DragComplete is enabled along with taps and vertical drags, but Update has no case
            // for it, so such gestures are read and ignored.
            myGestureType = GestureType.Tap | GestureType.DragComplete | GestureType.VerticalDrag;
            // The list starts 180 pixels down. Update keeps copying Location.Y into CurrentYCord
            // until the UpdateTween call has brought it to exactly 0.
            _tween.Location = new Vector2(0, 180);
            screenManager.UpdateTween(_tween, 1, 0.5f, -180);
            // Must run before downBoundary is computed, because the loop below depends on the
            // refreshed _packs.Count.
            UpdateModeStrings();

            downBoundary = 0;
            // With 20 Classic packs this gives 16 × 108 = 1728. With four packs or fewer the loop
            // does not run, so downBoundary stays 0 and the list cannot scroll.
            for (int i = 0; i < (_packs.Count - 4); i++)
            {
                downBoundary += 108;
            }
            // Clears any pending selection and grow animation left over from an earlier visit, so
            // it is not replayed when the screen comes back.
            delay = 0;
            buttonSelect = -1;
            isButtonClicked = false;
            buttonScale = 0;

            base.ReInitialize();
        }
        /// <summary>
        /// Star sum for each pack, one entry for each full block of 60 entries in the mode's star
        /// array. Draw reads it by row index for unlocked rows.
        /// </summary>
        private List<int> _starperPack = new List<int>();
        /// <summary>
        /// Clears both lists and the unlocked count, then fills them for whichever mode name
        /// matches. If the name matches no branch, both lists stay empty.
        /// </summary>
        private void UpdateModeStrings()
        {
            _packs.Clear();
            _starperPack.Clear();
            currentCastleOpen = 0;
            // Each branch sets the title, the background index and the pack names, and reads its
            // own MainPage.LevelNumber slot and star array: Classic 0, Star 1, Rotation 2, Moving
            // 3, Portal 4, Combine 5.
            if (GamePlay.Instance.modeString == "Classic")
            {
                _textColor = 0;
                _lockString = "btn0";
                _unlockString = "btn1";
                backGroundIndex = 11;                
                _modeString = "CLASSIC MODE";
                _packs.Add("Classic-A");
                _packs.Add("Classic-B");
                _packs.Add("Classic-C");
                _packs.Add("Classic-D");
                _packs.Add("Classic-E");
                _packs.Add("Classic-F");
                _packs.Add("Classic-G");
                _packs.Add("Classic-H");
                _packs.Add("Classic-I");
                _packs.Add("Classic-J");
                _packs.Add("Classic-K");
                _packs.Add("Classic-L");
                _packs.Add("Classic-M");
                _packs.Add("Classic-N");
                _packs.Add("Classic-O");
                _packs.Add("Classic-P");
                _packs.Add("Classic-Q");
                _packs.Add("Classic-R");
                _packs.Add("Classic-S");
                _packs.Add("Classic-T");

                // Pack n (counting from 1) unlocks when its first level, 1 + 60 × (n − 1), is at
                // or below LevelNumber[0]. For example, with 61 the count goes 1 (open), then 61
                // (open), then 121 (stop), leaving 2 packs open. A value of 0 opens none, and the
                // result never exceeds _packs.Count.
                int count = 1;
                for (int i = 1; i <= _packs.Count; i++)
                {
                    if ((count > MainPage.LevelNumber[0]))
                    {
                        break;
                    }
                    currentCastleOpen++;
                    count += 60;
                }

                // Sums the stars in blocks of 60. At each index that divides evenly by 60, the
                // running total is appended and reset. Entries after the last full block are added
                // up but never appended.
                int starCount = 0;
                for (int i = 1; i <= MainPage._starClassicMode.Length; i++)
                {
                    if ((i % 60) == 0)
                    {
                        starCount += MainPage._starClassicMode[i-1];
                        _starperPack.Add(starCount);
                        starCount = 0;
                    }
                    else
                    {
                        starCount += MainPage._starClassicMode[i-1];
                    }
                }
            }
            else if (GamePlay.Instance.modeString == "Moving")
            {
                // Same steps as Classic, but reading LevelNumber[3] and _starMovingMode.
                _textColor = 2;
                _lockString = "btn6";
                _unlockString = "btn7";
                backGroundIndex = 12;
                _modeString = "TIMER MODE";
                _packs.Add("Timer-A"); _packs.Add("Timer-B");
                _packs.Add("Timer-C");
                _packs.Add("Timer-D");
                _packs.Add("Timer-E");
                _packs.Add("Timer-F");
                _packs.Add("Timer-G");
                _packs.Add("Timer-H");
                _packs.Add("Timer-I");
                _packs.Add("Timer-J");


                int count = 1;
                for (int i = 1; i <= _packs.Count; i++)
                {
                    if ((count > MainPage.LevelNumber[3]))
                    {
                        break;
                    }
                    currentCastleOpen++;
                    count += 60;
                }

                int starCount = 0;
                for (int i = 1; i <= MainPage._starMovingMode.Length; i++)
                {
                    if ((i % 60) == 0)
                    {
                        starCount += MainPage._starMovingMode[i-1];
                        _starperPack.Add(starCount);
                        starCount = 0;
                    }
                    else
                    {
                        starCount += MainPage._starMovingMode[i-1];
                    }
                }
            }
            else if (GamePlay.Instance.modeString == "Rotation")
            {
                // Same steps as Classic, but reading LevelNumber[2] and _starRotationMode.
                _textColor = 3;
                _lockString = "btn4";
                _unlockString = "btn5";
                backGroundIndex = 14;
                _modeString = "ROTATE MODE";
                _packs.Add("Rotate-A");
                _packs.Add("Rotate-B");
                _packs.Add("Rotate-C");
                _packs.Add("Rotate-D");
                _packs.Add("Rotate-E");
                int count = 1;
                for (int i = 1; i <= _packs.Count; i++)
                {
                    if ((count > MainPage.LevelNumber[2]))
                    {
                        break;
                    }
                    currentCastleOpen++;
                    count += 60;
                }

                int starCount = 0;
                for (int i = 1; i <= MainPage._starRotationMode.Length; i++)
                {
                    if ((i % 60) == 0)
                    {
                        starCount += MainPage._starRotationMode[i-1];
                        _starperPack.Add(starCount);
                        starCount = 0;
                    }
                    else
                    {
                        starCount += MainPage._starRotationMode[i-1];
                    }
                }
            }
            else if (GamePlay.Instance.modeString == "Star")
            {
                // Same steps as Classic, but reading LevelNumber[1] and _starStarMode.
                _textColor = 1;
                _lockString = "btn2";
                _unlockString = "btn3";
                backGroundIndex = 13;
                _modeString = "STAR MODE";
                _packs.Add("Star-A");
                _packs.Add("Star-B");
                _packs.Add("Star-C");
                _packs.Add("Star-D");
                _packs.Add("Star-E");            
                _packs.Add("Star-F");
                _packs.Add("Star-G");
                _packs.Add("Star-H");
                _packs.Add("Star-I");
                _packs.Add("Star-J");
                _packs.Add("Star-K");
                _packs.Add("Star-L");
                _packs.Add("Star-M");
                _packs.Add("Star-N");
                _packs.Add("Star-O");
                _packs.Add("Star-P");
                _packs.Add("Star-Q");
                _packs.Add("Star-R");
                _packs.Add("Star-S");
                _packs.Add("Star-T");
                _packs.Add("Star-U");


                int count = 1;
                for (int i = 1; i <= _packs.Count; i++)
                {
                    if ((count > MainPage.LevelNumber[1]))
                    {
                        break;
                    }
                    currentCastleOpen++;
                    count += 60;
                }

                int starCount = 0;
                for (int i = 1; i <= MainPage._starStarMode.Length; i++)
                {
                    if ((i % 60) == 0)
                    {
                        starCount += MainPage._starStarMode[i-1];
                        _starperPack.Add(starCount);
                        starCount = 0;
                    }
                    else
                    {
                        starCount += MainPage._starStarMode[i-1];
                    }
                }
            }
            // newly added modes            
            else if (GamePlay.Instance.modeString == "Portal")
            {
                // Same steps as Classic, with the Classic colour, sprites and background, and
                // reading LevelNumber[4] and _starPortalMode.
                _textColor = 0;
                _lockString = "btn0";
                _unlockString = "btn1";
                backGroundIndex = 11;
                _modeString = "PORTAL MODE";
                _packs.Add("Portal-A");
                _packs.Add("Portal-B");
                _packs.Add("Portal-C");
                int count = 1;
                for (int i = 1; i <= _packs.Count; i++)
                {
                    if ((count > MainPage.LevelNumber[4]))
                    {
                        break;
                    }
                    currentCastleOpen++;
                    count += 60;
                }

                int starCount = 0;
                for (int i = 1; i <= MainPage._starPortalMode.Length; i++)
                {
                    if ((i % 60) == 0)
                    {
                        starCount += MainPage._starPortalMode[i-1];
                        _starperPack.Add(starCount);
                        starCount = 0;
                    }
                    else
                    {
                        starCount += MainPage._starPortalMode[i-1];
                    }
                }
            }   // newly added modes            
            else if (GamePlay.Instance.modeString == "Combine")
            {
                // Same steps as Classic, with the Classic colour, sprites and background, and
                // reading LevelNumber[5] and _starCombineMode.
                _textColor = 0;
                _lockString = "btn0";
                _unlockString = "btn1";
                backGroundIndex = 11;
                _modeString = "COMBINE MODE";
                _packs.Add("Combine-A");
                _packs.Add("Combine-B");
                int count = 1;
                for (int i = 1; i <= _packs.Count; i++)
                {
                    if ((count > MainPage.LevelNumber[5]))
                    {
                        break;
                    }
                    currentCastleOpen++;
                    count += 60;
                }

                int starCount = 0;
                for (int i = 1; i <= MainPage._starCombineMode.Length; i++)
                {
                    if ((i % 60) == 0)
                    {
                        starCount += MainPage._starCombineMode[i-1];
                        _starperPack.Add(starCount);
                        starCount = 0;
                    }
                    else
                    {
                        starCount += MainPage._starCombineMode[i-1];
                    }
                }
            }
            // These run after whichever branch matched, so every mode ends with _textColor 1 and
            // the btn2 and btn3 sprite names. The values set inside the branches are replaced.
            _textColor = 1;
            _lockString = "btn2";
            _unlockString = "btn3";

        }
        /// <summary>
        /// Frame counter shared by the grow animation and the pause before opening a pack. Each
        /// phase resets it to 0 when it finishes.
        /// </summary>
        int delay = 0;
        string _lockString;
        string _unlockString;
        public override void Update(GameTime gameTime)
        {

            #region  Tweening Code
            // Until the slide-in ends, the scroll offset simply follows the tween. The check is an
            // exact comparison, so input stays off until Location.Y equals 0.
            if (!isUpdate_ycord)
            {
                if (_tween.Location.Y == 0)
                {
                    isUpdate_ycord = true;
                }
                CurrentYCord = _tween.Location.Y;
            }
            #endregion
            // Grow animation: buttonScale goes up by one on every second call (1, then 2, then 3).
            // On the call after it reaches 3, it drops back to 0 and the animation ends, about
            // eight calls in all.
            if (isButtonClicked)
            {
                if (delay < 1)
                    delay++;
                else
                {
                    delay = 0;
                    if (buttonScale < 3)
                        buttonScale++;
                    else
                    {
                        buttonScale = 0;
                        isButtonClicked = false;
                    }
                }
            }
            else if (buttonSelect != -1)
            {
                // After the animation, with buttonSelect still set, the delay counts from 0 to 3
                // over four calls, then the pack opens and the selection is cleared.
                if (delay < 3)
                    delay++;
                else
                {
                    delay = 0;
                    UpdteButtons(buttonSelect);
                    buttonSelect = -1;
                }
            }                            
            // Every queued gesture is taken off the queue each frame, even before the tween has
            // finished. Input made during the slide-in is therefore thrown away, not held back.
            while (TouchPanel.IsGestureAvailable)
                {

                    gesture = TouchPanel.ReadGesture();
                    if (isUpdate_ycord)
                    {
                        switch (gesture.GestureType)
                        {
                    
                            case GestureType.VerticalDrag:
                                {
                                        // The drag delta moves the list. The clamps stop the first
                                        // row from being pulled below its resting place and stop
                                        // upward scrolling at downBoundary.
                                        CurrentYCord += gesture.Delta.Y;
                                        if (CurrentYCord > 0)
                                            CurrentYCord = 0;
                                        if (CurrentYCord < -downBoundary)
                                            CurrentYCord = -downBoundary;
                                }
                                break;
                            case GestureType.Tap:
                                {
                                        // Same rectangle as the back button that Draw places at
                                        // (15, 700). A tap here goes back to MainPage even while a
                                        // pack selection is pending.
                                        if (screenManager.checkPoints(new Rectangle(15, 700, 80, 80)))
                                        {
                                            AudioManager.PlaySound("click");
                                            screenManager.setCurrentScreen(MainPage.Instance, false, false);
                                        }
                                        else if (buttonSelect == -1)
                                        {
                                            // Rows are only tested when no selection is pending,
                                            // so one pack can't be chosen twice. The layout
                                            // follows Draw: x centred with the unlock sprite's
                                            // width, and y = 150 + 15 + 108 per row plus the
                                            // scroll offset.
                                            int xcord = (Device_Width - ScreenManager._sprites[_unlockString]._source.Width) / 2;
                                            int ycord = 150;
                                            for (int i = 0; i < _packs.Count; i++)
                                            {
                                                // The test point sits 7 pixels to the right of the
                                                // row's left edge, with the sprite's width and
                                                // height as the area. Only the first row that
                                                // matches is handled.
                                                if (screenManager.checkPoints(new Vector2(xcord + 7, ycord + 15 + (i * 108) + CurrentYCord), ScreenManager._sprites[_unlockString]._source.Width, ScreenManager._sprites[_unlockString]._source.Height))
                                                {
                                                    // A tap on a locked row still ends the search, but
                                                    // plays no sound and selects nothing.
                                                    if(i< currentCastleOpen)
                                                    {
                                                        AudioManager.PlaySound("click");
                                                        buttonSelect = i;
                                                        isButtonClicked = true;
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                }
                                
                                break;
                        }
                    }
                }
            base.Update(gameTime);
        }
        int buttonScale = 0;
        int buttonSelect = -1;
        bool isButtonClicked = false;
        /// <summary>
        /// Sets the row index and pack name on LevelPage before switching to it, so both values are
        /// in place when LevelPage is shown.
        /// </summary>
        void UpdteButtons(int buttonNumber)
        {
            LevelPage.Instance.selectedCastle = buttonNumber;
            LevelPage.Instance._worldString = _packs[buttonNumber];
            screenManager.setCurrentScreen(LevelPage.Instance, false, false);
        }
        public override void Draw(GameTime gameTime)
        {
            // Background texture, centred on the device.
            spriteBatch.Draw(GamePlay.Instance._assets[6], new Vector2((Device_Width - GamePlay.Instance._assets[6].Width) / 2, (Device_Height - GamePlay.Instance._assets[6].Height) / 2), Color.White);
            // Rows here are centred with the lock sprite's width, while Update's hit test centres
            // them with the unlock sprite's width.
            int xcord = (Device_Width - ScreenManager._sprites[_lockString]._source.Width) / 2;
            int ycord = 150;
            // Each row sits 108 pixels below the one before and is moved by CurrentYCord, so rows
            // scrolled off-screen are still drawn.
            for (int i = 0; i < _packs.Count; i++)
            {
                if (i < currentCastleOpen)
                {
                    if (isButtonClicked)
                    {
                        // The selected row is drawn into a rectangle grown by buttonScale pixels
                        // on every side. At scale 3 it is 6 pixels wider and taller and stays
                        // centred on its normal place.
                        if (i == buttonSelect)
                            spriteBatch.Draw(MainPage.Instance._buttons, new Rectangle(xcord - buttonScale, (int)(ycord + 15 + (i * 108) + CurrentYCord - buttonScale), ScreenManager._sprites[_unlockString]._source.Width + (2 * buttonScale), ScreenManager._sprites[_unlockString]._source.Height + (2 * buttonScale)), ScreenManager._sprites[_unlockString]._source, Color.White);
                        else
                            spriteBatch.Draw(MainPage.Instance._buttons, new Vector2(xcord, ycord + 15 + (i * 108) + CurrentYCord), ScreenManager._sprites[_unlockString]._source, Color.White);

                        // The star label shows the pack's _starperPack entry over a fixed 180 at
                        // 0.3 scale. Only unlocked rows get this label.
                        spriteBatch.DrawString(gameFont, _starperPack[i] + "/180", new Vector2(xcord + 165, ycord + 72 + i * 108 + CurrentYCord), GamePlay.Instance._fontColor, 0, new Vector2(0, 0), 0.3f, SpriteEffects.None, 0);
                    }
                    else
                    {
                        spriteBatch.Draw(MainPage.Instance._buttons, new Vector2(xcord, ycord + 15 + (i * 108) + CurrentYCord), ScreenManager._sprites[_unlockString]._source, Color.White);
                        spriteBatch.DrawString(gameFont, _starperPack[i] + "/180", new Vector2(xcord + 165, ycord + 72 + i * 108 + CurrentYCord), GamePlay.Instance._fontColor, 0, new Vector2(0, 0), 0.3f, SpriteEffects.None, 0);
                    }
                }
                else
                {
                    // Locked rows use the lock sprite and show no star count.
                    spriteBatch.Draw(MainPage.Instance._buttons, new Vector2(xcord, ycord+15 + (i * 108) + CurrentYCord), ScreenManager._sprites[_lockString]._source, Color.White);
                }
                // The pack name is centred across the sprite width, using its measured width at
                // 0.35 scale. It is drawn on both locked and unlocked rows.
                spriteBatch.DrawString(gameFont, "" + _packs[i], new Vector2(xcord + (ScreenManager._sprites[_lockString]._source.Width - 0.35f * gameFont.MeasureString("" + _packs[i]).X )/ 2, ycord + 28 + (i * 108) + CurrentYCord), GamePlay.Instance._fontColor, 0, new Vector2(0, 0), 0.35f, SpriteEffects.None, 0);
            }
            // The same decoration is drawn flipped vertically at the top and unflipped at the
            // bottom, each centred on its middle at 0.67 scale.
            spriteBatch.Draw(GamePlay.Instance._assets[7],new Vector2(Device_Width/2, 50) , null, Color.White, 0, new Vector2(GamePlay.Instance._assets[7].Width / 2, GamePlay.Instance._assets[7].Height / 2), 0.67f, SpriteEffects.FlipVertically, 0);
            spriteBatch.Draw(GamePlay.Instance._assets[7], new Vector2(Device_Width / 2, 750), null, Color.White, 0, new Vector2(GamePlay.Instance._assets[7].Width / 2, GamePlay.Instance._assets[7].Height / 2), 0.67f, SpriteEffects.None, 0);
            spriteBatch.Draw(MainPage.Instance._images, new Rectangle(15, 700, 80, 80), ScreenManager._sprites["game_btn_back"]._source, Color.White);
            // The title is drawn in three calls. The "-:" left edge comes from centring the full
            // "-:name:-" width at 0.7 scale. The name is centred on its own 5 pixels lower, and
            // ":-" starts where the measured "-:name" ends.
            spriteBatch.DrawString(gameFont, "-:", new Vector2((Device_Width - 0.7f * gameFont.MeasureString("-:"+_modeString+":-").X)/ 2, 30), GamePlay.Instance._fontColor,0, new Vector2(0,0), 0.7f, SpriteEffects.None,0);
            spriteBatch.DrawString(gameFont,""+_modeString+"", new Vector2((Device_Width- 0.7f * gameFont.MeasureString(""+_modeString+"").X) / 2,35), GamePlay.Instance._fontColor, 0, new Vector2(0,0), 0.7f, SpriteEffects.None, 0);
            spriteBatch.DrawString(gameFont, ":-", new Vector2((Device_Width-0.7f*gameFont.MeasureString("-:" + _modeString + ":-").X) / 2 + 0.7f * gameFont.MeasureString("-:" + _modeString) .X, 30), GamePlay.Instance._fontColor, 0, new Vector2(0, 0), 0.7f, SpriteEffects.None, 0);
            spriteBatch.Draw(GamePlay.Instance._assets[11], new Vector2(331,720), Color.White); // Coin Background
            // The coin icon is drawn at 0.65 scale around an origin taken from half of
            // _assets[17]'s size.
            spriteBatch.Draw(GamePlay.Instance._assets[8], new Vector2(384, 775), null, Color.White,0, new Vector2(GamePlay.Instance._assets[17].Width/2, GamePlay.Instance._assets[17].Height / 2), 0.65f, SpriteEffects.None,0);
            // The total coin count from screenManager, drawn over the coin background at 0.3
            // scale.
            spriteBatch.DrawString(gameFont, "" + screenManager.TotalCoins, new Vector2(372,734), GamePlay.Instance._fontColor,0, new Vector2(0, 0), 0.3f, SpriteEffects.None, 0);
           base.Draw(gameTime);
        }
    }
}

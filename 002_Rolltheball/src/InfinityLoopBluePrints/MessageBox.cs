/*
 * Shows an overlay over a dimmed screen with three pop-out round buttons, level arrows, the level
 * number and a home button. ReInitialize starts the opening animation: two TweenObjects drive a
 * slide and a fade, and a Timeline grows the three buttons from (480, 70) into a staggered column.
 * Update reads taps and turns them into level changes, navigation or button actions. A close tap
 * reverses the animation, and once button 0's scale reaches 0 the screen swaps itself away. The
 * sound button cycles through four states, starting from one derived from the two sound settings.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using Shared;
using TweenEngine;
using TweenAccesors;
using massageState = OneTouchDraw.massageState;
namespace InfinityLoopBluePrints
{
    sealed class MessageBox : GameScreen
    {
        private int clickedButton;
        public massageState drawMassageOn;

        private Texture2D home;


        /// <summary>
        /// Set to Device_Width on every ReInitialize.
        /// </summary>
        public static int leftGap;



        private Texture2D[] Button = new Texture2D[2];

        private static MessageBox massageBox;


        private float extraRotation;

        /// <summary>
        /// Loaded from Loop\MessageBox\0 to 3; Draw uses index 0 for the paired side pieces and 1
        /// to 3 for the arrow strip images.
        /// </summary>
        private Texture2D[] _texture = new Texture2D[4];

        /// <summary>
        /// The three round buttons; index 0 carries the sound icon, and 1 and 2 carry icons 5 and 6
        /// from GamePlay's textures.
        /// </summary>
        List<TweenTexture2D> _buttons = new List<TweenTexture2D>();

        MessageBox()
        {
            
            // Only the bottom ad slot is marked available, and tap is the only gesture this screen
            // enables.
            isTopAddAvailable = false;
            isBottomAddAvailable = true;
            myGestureType=GestureType.Tap;
        }
        public static MessageBox Instance
        {
            get
            {
                if (massageBox == null)
                {
                    massageBox = new MessageBox();
                }
                return massageBox;
            }
        }
        public override void Initialize()
        {
            // Cleared first so a repeated Initialize does not stack buttons; each starts at (480,
            // 70) with transparency set to 0.
            _buttons.Clear();
            _buttons.Add(new TweenTexture2D(GamePlay.Instance._textures[7], new Vector2(480, 70), new Vector2(0, 0), 0, Color.White));
            _buttons.Add(new TweenTexture2D(GamePlay.Instance._textures[7], new Vector2(480, 70), new Vector2(0, 0), 0, Color.White));
            _buttons.Add(new TweenTexture2D(GamePlay.Instance._textures[7], new Vector2(480, 70), new Vector2(0, 0), 0, Color.White));
            _buttons[0].setTransparency(0);
            _buttons[1].setTransparency(0);
            _buttons[2].setTransparency(0);
            _newTween = new TweenObject();
            _transparency = new TweenObject();
            base.Initialize();
        }

        TweenObject _newTween;
        TweenObject _transparency;
        public override void ReInitialize()
        {
            AudioManager.PlaySound("show");
            // These null checks cover a ReInitialize that arrives before Initialize has created
            // the tweens.
            if (_newTween == null)
            {
                _newTween = new TweenObject();
            }
            if(_transparency == null)
            {
                _transparency = new TweenObject();
            }
            _newTween.Equation = TweenEngine.TweenEquations.easeOutBack;
            // The slide value starts at -150 and UpdateTween receives 150; the close tap later
            // passes -300.
            _newTween.Location = new Vector2(-150, 0);
            screenManager.UpdateTween(_newTween, 0, .5f, 150);
            _transparency.Equation = TweenEngine.TweenEquations.easeNone;
            _transparency.Location = new Vector2(0, 0);
            // Fade value for the level number text, starting at 0 with 1 passed to UpdateTween.
            screenManager.UpdateTween(_transparency, 0, .5f, 1);
            _buttons[0].setTransparency(1);
            _buttons[1].setTransparency(1);
            _buttons[2].setTransparency(1);
            
            // All six tweens run in parallel for 0.3 s: each button grows to 0.7 scale and moves
            // so its centre lands half a texture past (360, 40), (380, 95) or (430, 130).
            Timeline.createSequence().

                    beginParallel().
                                push(Tween.to(_buttons[0], TweenTexture2D.SCALE, .3f).target(.7f, .7f).ease(TweenEquations.easeOutBack)).
                                push(Tween.to(_buttons[1], TweenTexture2D.SCALE, .3f).target(.7f, .7f).ease(TweenEquations.easeOutBack)).
                                push(Tween.to(_buttons[2], TweenTexture2D.SCALE, .3f).target(.7f, .7f).ease(TweenEquations.easeOutBack)).
                    push(Tween.to(_buttons[0], TweenTexture2D.POSITION, .3f).target(360 + GamePlay.Instance._textures[7].Width / 2, 40 + GamePlay.Instance._textures[7].Height / 2).ease(TweenEquations.easeOutBack)).
                    push(Tween.to(_buttons[1], TweenTexture2D.POSITION, .3f).target(380 + GamePlay.Instance._textures[7].Width / 2, 95 + GamePlay.Instance._textures[7].Height / 2).ease(TweenEquations.easeOutBack)).
                    push(Tween.to(_buttons[2], TweenTexture2D.POSITION, .3f).target(430 + GamePlay.Instance._textures[7].Width / 2, 130 + GamePlay.Instance._textures[7].Height / 2).ease(TweenEquations.easeOutBack)).
                    end().
            start(screenManager.tweenManager);
            
            leftGap = Device_Width;
            buttonClicked = -1;
            // Both settings 0 give 4, only the first 0 gives 2, only the second 0 gives 1, and
            // neither 0 gives 3; the value is both button 0's texture index and the state updtion
            // cycles.
            if (screenManager.settingArray[0] == 0)
            {
                if (screenManager.settingArray[1] == 0)
                {
                    soundImage = 4;
                }
                else
                {
                    soundImage = 2;
                }
            }
            else
            {
                if (screenManager.settingArray[1] == 0)
                {
                    soundImage = 1;
                }
                else
                {
                    soundImage = 3;
                }
            }
            base.ReInitialize();
        }

        int noOfButtons;
        public override void LoadContent()
        {
            for (int i = 0; i < _texture.Length; i++)
            {
                _texture[i] = this.LoadAsset<Texture2D>("Loop\\MessageBox\\" + i);
            }
            home = this.LoadAsset<Texture2D>("Loop\\home");
            base.LoadContent();
        }

        public override void SetAdRectangle()
        {
            // Reserves a 50-pixel strip across the top of the screen for the ad.
            screenManager.adProviderRectangle = new Rectangle(0, 0, Device_Width, 50);
            base.SetAdRectangle();
        }
        public override void Draw(GameTime gameTime)
        {
            
            // Dims whatever is behind with 80% black.
            spriteBatch.Draw(screenManager.blank, new Rectangle(0,0,Device_Width,Device_Height) ,Color.Black * 0.8f);
            // Close control at (410, 5); Update tests taps against the same spot and this
            // texture's size.
            spriteBatch.Draw(GamePlay.Instance._textures[0], new Vector2(410, 5), Color.White);
            for (int i = 0; i < _buttons.Count; i++)
            {
                _buttons[i].DrawWithoutSource(spriteBatch);
                switch (i)
                {
                    case 0:
                        // Icons take the button's current position, scale, rotation and colour, so
                        // they follow the pop-out tweens.
                        spriteBatch.Draw(GamePlay.Instance._textures[soundImage], _buttons[i].getPosition(), null, _buttons[i].getColor(), _buttons[i].getRotation(), new Vector2(GamePlay.Instance._textures[soundImage].Width / 2, GamePlay.Instance._textures[soundImage].Height / 2), _buttons[i].getScale(), SpriteEffects.None, 0);
                        break;
                    case 1:
                        spriteBatch.Draw(GamePlay.Instance._textures[5], _buttons[i].getPosition(), null, _buttons[i].getColor(), _buttons[i].getRotation(), new Vector2(GamePlay.Instance._textures[5].Width / 2, GamePlay.Instance._textures[5].Height / 2), _buttons[i].getScale(), SpriteEffects.None, 0);
                        break;
                    case 2:
                        spriteBatch.Draw(GamePlay.Instance._textures[6], _buttons[i].getPosition(), null, _buttons[i].getColor(), _buttons[i].getRotation(), new Vector2(GamePlay.Instance._textures[6].Width / 2, GamePlay.Instance._textures[6].Height / 2), _buttons[i].getScale(), SpriteEffects.None, 0);
                        break;
                }
            }
            // With arrowCount 0, images 2 and 3 are drawn; otherwise images 1 up to arrowCount, so
            // 2 draws images 1 and 2, and 3 draws 1 to 3. All are centred at y = 670 minus the
            // slide value, so at -150 they sit at 820.
            if (arrowCount == 0)
            {
                for (int i = 1; i < 3; i++)
                {
                    spriteBatch.Draw(_texture[i + 1], new Vector2((Device_Width - _texture[i + 1].Width) / 2, 670 - _newTween.Location.X), Color.White);
                }
            }
            else
            {
                for (int i = 0; i < arrowCount; i++)
                {
                    spriteBatch.Draw(_texture[i + 1], new Vector2((Device_Width - _texture[i + 1].Width) / 2, 670 - _newTween.Location.X), Color.White);
                }
            }

            // Level number centred at y 578, its alpha taken from the fade value.
            spriteBatch.DrawString(
                    Shared.ScreenManager.GameFont,
                    "" + GamePlay.levelNumber,
                    new Vector2((Device_Width - 1 * Shared.ScreenManager.GameFont.MeasureString("" + GamePlay.levelNumber).X) / 2, 578),
                    Color.White * _transparency.Location.X ,
                    0, new Vector2(0, 0), 1, SpriteEffects.None, 0);


            // The side pieces move in opposite directions with the slide value: at -150 the left
            // one sits at x -95 and the flipped right one at 475.
            spriteBatch.Draw(_texture[0], new Vector2(55 + _newTween.Location.X, 600), null, Color.White);
            spriteBatch.Draw(_texture[0], new Vector2(325 - _newTween.Location.X, 600), null, Color.White, 0, new Vector2(0, 0), 1, SpriteEffects.FlipHorizontally, 0);

            // Home button: a 70 by 70 frame with the icon in the same 50 by 50 rectangle that
            // Update tests for taps.
            spriteBatch.Draw(GamePlay.Instance._textures[7], new Rectangle(20, 15, 70, 70), Color.White);
            spriteBatch.Draw(home, new Rectangle(29, 21, 50, 50), Color.White);
            base.Draw(gameTime);
        }

        int arrowCount;
        int soundImage;
        public override void Update(GameTime gameTime)
        {
            // Picks the arrow images from the shown level: level 1 gives 0, the highest reachable
            // level (unlocked level capped at 900) gives 2, and any other gives 3. With 12
            // unlocked, level 12 gives 2 and level 5 gives 3.
            if(GamePlay.levelNumber == 1)
            {
                arrowCount = 0;
            }
            else if (GamePlay.levelNumber == MathHelper.Min(MainPage.LevelNumber, 900))
            {
                arrowCount = 2;
            }
            else
            {
                arrowCount = 3;
            }
            // The close tap tweens every button's scale to 0; when button 0 gets there, the
            // overlay swaps itself off and plays the close sound.
            if(_buttons[0].getScaleX() == 0)
            {
                screenManager.swapScreen();
                AudioManager.PlaySound("close");
            }
            // Non-tap gestures are skipped, a tap that reaches the round-button check lets the
            // loop keep reading, and any other tap ends the loop for this frame.
            while(TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                if (gesture.GestureType == GestureType.Tap)
                {
                    // Taps on the ad are ignored here.
                    if (screenManager.isClickOnAdd())
                    {

                    }
                    else if(screenManager.checkPoints(new Rectangle(29, 21, 50, 50)))
                    {
                        screenManager.Go_to_game_select_screen();
                    }
                    else if (screenManager.checkPoints(new Vector2(410, 5), GamePlay.Instance._textures[0].Width, GamePlay.Instance._textures[0].Height))
                    {
                        // Reverses the opening: the buttons shrink to 0 and return to (480, 70),
                        // and the slide and fade get -300 and -1.
                        _buttons[0].setTransparency(1);
                        _buttons[1].setTransparency(1);
                        _buttons[2].setTransparency(1);
                        Timeline.createSequence().

                            beginParallel().
                                        push(Tween.to(_buttons[0], TweenTexture2D.SCALE, .3f).target(0, 0).ease(TweenEquations.easeOutBack)).
                                        push(Tween.to(_buttons[1], TweenTexture2D.SCALE, .3f).target(0, 0).ease(TweenEquations.easeOutBack)).
                                        push(Tween.to(_buttons[2], TweenTexture2D.SCALE, .3f).target(0, 0).ease(TweenEquations.easeOutBack)).
                            push(Tween.to(_buttons[0], TweenTexture2D.POSITION, .3f).target(480, 70).ease(TweenEquations.easeOutBack)).
                            push(Tween.to(_buttons[1], TweenTexture2D.POSITION, .3f).target(480, 70).ease(TweenEquations.easeOutBack)).
                            push(Tween.to(_buttons[2], TweenTexture2D.POSITION, .3f).target(480, 70).ease(TweenEquations.easeOutBack)).
                            end().
                            start(screenManager.tweenManager);
                        screenManager.UpdateTween(_newTween, 0, .5f, -300);
                        screenManager.UpdateTween(_transparency, 0, .5f, -1);
                    }
                    else if (screenManager.checkPoints(new Rectangle((Device_Width - _texture[1].Width) / 2, (675) - (int)_newTween.Location.X, 50, 50)))
                    {
                        if(GamePlay.levelNumber > 1)
                        {
                            GamePlay.levelNumber--;
                            // GamePlay is reinitialised so it picks up the new level number.
                            GamePlay.Instance.ReInitialize();
                        }
                    }
                    else if (screenManager.checkPoints(new Rectangle(((Device_Width - _texture[1].Width) / 2) + _texture[1].Width - 50, (675) - (int)_newTween.Location.X, 50, 50)))
                    {
                        if (GamePlay.levelNumber < MathHelper.Min(MainPage.LevelNumber, 900))
                        {
                            GamePlay.levelNumber++;
                            GamePlay.Instance.ReInitialize();
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            // The hit box comes from the centre and current scale: a 100-pixel
                            // texture at scale 0.7 gives a 70-pixel box starting 35 pixels left of
                            // and above the centre.
                            if ((screenManager.checkPoints(_buttons[i].getPosition() - new Vector2((_buttons[i]._image.Width * _buttons[i].getScaleX()) / 2, (_buttons[i]._image.Height * _buttons[i].getScaleY()) / 2), (int)(_buttons[i]._image.Width * _buttons[i].getScaleX()), (int)(_buttons[i]._image.Height * _buttons[i].getScaleY()))))
                            {
                                AudioManager.PlaySound("click");
                                // Button 1 matches no case in updtion, so it only plays the click.
                                updtion(i);
                                break;
                            }
                        }
                        continue;
                    }
                    break;
                }
            }
            // Falls one degree per frame; C#'s % keeps the sign, so the value stays between -359
            // and 0.
            extraRotation--;
            extraRotation %= 360;
            base.Update(gameTime);
        }
        void updtion3(int updationValue)
        {
            switch (updationValue)
            {
                case 0:
                    if (!GamePlay.isGameSummaryPage)
                    {
                        screenManager.swapScreen();
                    }
                    else
                    {
                        screenManager.swapScreen();
                    }
                    break;
                case 1:
                    try
                    {
                        // Any error from Review is swallowed.
                        Shared.Helpers.FeedbackHelper.Default.Review();
                    }
                    catch
                    {

                    }
                    break;
                case 2:
                    break;
            }
        }
        int buttonClicked;
        public void updtion(int updationValue)
        {
            switch (updationValue)
            {
                // Closes the overlay, then reinitialises GamePlay.
                case 2:
                    screenManager.swapScreen();
                    GamePlay.Instance.ReInitialize();
                    break;
                case 0:
                    // Cycles 1 to 2 to 3 to 4 to 1: entering 2 starts sound and stops music, 3
                    // stops sound, 4 starts both, and 1 stops sound. The new value also picks the
                    // icon drawn on button 0.
                    switch (soundImage)
                    {
                        case 1:
                            soundImage = 2;
                            screenManager.StartSound();
                            screenManager.StopMusic();
                            break;
                        case 2:
                            soundImage = 3;
                            screenManager.StopSound();
                            break;
                        case 3:
                            soundImage = 4;
                            screenManager.StartSound();
                            screenManager.StartMusic();
                            break;
                        case 4:
                            soundImage = 1;
                            screenManager.StopSound();
                            break;
                    }
                    break;
              // The button loop in Update never passes 5 or 8; they open LevelPage, or close the
              // overlay and open LanguageSelectScreen.
              case 5:
                    screenManager.setCurrentScreen(LevelPage.Instance, false, false);
                    break;
                case 8:
                    screenManager.swapScreen();
                    screenManager.setCurrentScreen(LanguageSelectScreen.Instance,true,false);
                    break;
            }
        }
    }
}

/*
 * Shows the end-of-level result as a singleton overlay screen. A failed level gets a panel with
 * menu and retry buttons. A completed level gets a panel with menu, retry and next buttons, the
 * move count, the best move count, pack progress and animated stars. ReInitialize must run each
 * time the panel is shown: it restarts the slide-in tween and resets the button state, and for a
 * completed level it decides whether the result is a new record and computes pack progress through
 * Initialize_Percentage. Update waits for the slide-in to finish before it starts the stars and
 * accepts taps, then animates the progress value. A tap only records which button was pressed; the
 * chosen action runs a few updates later and leaves through the screen manager.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using Shared.Helpers;
using TweenAccesors;
using TweenEngine;

namespace Roll_the_ball
{
	internal sealed class GameSummary : GameScreen
	{
		#region SingeTon

		public Texture2D gameSummaryImage;

		bool isButtonClicked = false;
		public int buttonClicked = -1;
		/// <summary>
		/// Static, so code outside the instance can set it. Draw, ReInitialize and Update branch on
		/// it, and every button action in Update clears it.
		/// </summary>
		public static bool isLevelComplete = false;
		static GameSummary gameSummary = null;
		/// <summary>
		/// Gates tap handling in Update. ReInitialize clears it; Update sets it once the completed
		/// panel has slid in, or at once for the failed panel.
		/// </summary>
		private bool canDetectTouch = false;
		/// <summary>
		/// Slide-in tween. Its Location is added to every drawn position, so the whole panel moves
		/// together.
		/// </summary>
		private TweenAccesors.TweenObject _tween;
		private float text_scaling;

		private List<Star> _listOFStars = new List<Star>();

		public static int[] numericValue = new int[4];
		
		private int starNumber;
		/// <summary>
		/// Counts Update calls after a tap. The chosen action runs when it reaches 3, so the
		/// darkened pressed button is drawn for a few frames first.
		/// </summary>
		private int delay;
		/// <summary>
		/// Set once the stars have been started; until then Update only watches for the tween to
		/// finish.
		/// </summary>
		private bool start = false;

		private bool is_new_record = false;
		/// <summary>
		/// Progress shown on the panel, in percent. Update raises it by 0.05 per call until it
		/// reaches Max_percentage.
		/// </summary>
		private float percentage = 0;
		private float Max_percentage = 0;

		private Color font_color = new Color(173, 76, 5);
		
		/// <summary>
		/// Read only by Initialize_Percentage. On the last level it makes the progress animate up
		/// by one level's share instead of appearing at once.
		/// </summary>
		internal static bool is_first_time_level_complete = false;

		bool is_pack_completed = false;
		
		public string[] _btn = new string[3];

		/// <summary>
		/// Private, so Instance is the only way to obtain the screen. Enables the bottom and server
		/// ad slots and accepts only taps.
		/// </summary>
		private GameSummary()
		{
			isBottomAddAvailable = true;
			isTopAddAvailable = false;

			isServerAddAvailable = true;
			myGestureType = GestureType.Tap;
		}

		/// <summary>
		/// Created on first access and reused afterwards.
		/// </summary>
		public static GameSummary Instance
		{
			get
			{
				if (gameSummary == null)
				{
					gameSummary = new GameSummary();
				}

				return gameSummary;
			}
		}

		#endregion

		public override void Initialize()
		{
			// Any other language value leaves text_scaling unchanged.
			switch (ScreenManager.language)
			{
				case ScreenManager.Language.English:
				{
					text_scaling = 0.25f;
				} break;
				case ScreenManager.Language.NonEnglish:
				{
					text_scaling = 0.43f;
				} break;
			}
			
			// Replaced on every Initialize, so ReInitialize must run afterwards to place the panel
			// before it is drawn.
			_tween = new TweenObject();
			//Stars Location
			_listOFStars.Clear();
			// Three stars at fixed screen positions, the middle one larger. Update and Draw index
			// only the first starCount of them, so starCount must not exceed three.
			_listOFStars.Add(new Star(new Vector2(162f,237.5f), 0f, 1, new Vector2(.475f, .475f), 1));
			_listOFStars.Add(new Star(new Vector2(241.0f,227.5f), 0f, 15, new Vector2(.61f, .61f), 2));
			_listOFStars.Add(new Star(new Vector2(322.5f,237.5f), 0f, 29, new Vector2(.475f, .475f), 3));
			
			base.Initialize();
		}

		public override void ReInitialize()
		{
			// slide the alert screen in from the left with easeOutBack
			_tween.Location = new Vector2(-240.0f, 0);
			_tween.Equation = TweenEngine.TweenEquations.easeOutBack;
			// Update enables taps on the completed panel only once this tween's X reaches exactly
			// 0.
			screenManager.UpdateTween(_tween, 0, 1.5f, 240.0f);
			// set button load flag and isbuttonclicked flag to Deafult 
			isButtonClicked = false;
			// Recomputed below only for a completed level; a failed level keeps false.
			is_new_record = false;
			//------------------------------
			if (isLevelComplete)
			{
				screenManager.ShowInterstitialAd(GamePlay.levelNumber);
				 AudioManager.PlaySound("complete_level");
				if (GamePlay.Instance.moves > GamePlay.Instance.totalTurns)
					starNumber = 27;
				else
					starNumber = 26;
				// Stars beyond starCount are not reset and are not drawn.
				for (int i = 0; i < GamePlay.Instance.starCount; i++)
					_listOFStars[i].Reset();

				// A new record is always declared in Star mode, or when no best is stored yet
				// (_bestMoves is 0), or when this run used fewer moves than the best. Equal moves
				// are not a record.
				if(GamePlay.Instance.modeString == "Star") 
					is_new_record = true;						//this is new record
				else if (GamePlay.Instance._bestMoves == 0) 
					is_new_record = true;						//this is new record
				else if(GamePlay.Instance.moves < GamePlay.Instance._bestMoves) 
					is_new_record = true;						// this is new record

				Initialize_Percentage();
			}

			// Restores the unpressed sprite names; the tap handler switches them to the pressed
			// names.
			_btn[0] = "btn-menu";
			_btn[1] = "btn-retry";
			_btn[2] = "btn-next";
			start = false;
			// Taps stay blocked until Update sees the slide-in finish (complete) or until the next
			// Update (failed).
			canDetectTouch = false;
			buttonClicked = -1;
			MainPage.GetCScoreList();
			base.ReInitialize();
		}

		/// <summary>
		/// Works out whether the current 60-level pack is complete and the progress within it. It
		/// uses the level count of the current mode and GamePlay.actual_level. Each level in a pack
		/// is worth 100/60, about 1.667 percent.
		/// </summary>
		private void Initialize_Percentage()
		{
			int actual_level = GamePlay.actual_level;
			int level_count = 0;
			
			// An unknown mode string leaves level_count at 0.
			switch (GamePlay.Instance.modeString)
			{
				case "Classic":
				{
					level_count = MainPage.LevelNumber[0];
				} break;
				case "Star":
				{
					level_count = MainPage.LevelNumber[1];
				} break;
				case "Rotation":
				{
					level_count = MainPage.LevelNumber[2];
				} break;
				case "Moving":
				{
					level_count = MainPage.LevelNumber[3];
				} break;
				case "Portal":
				{
					level_count = MainPage.LevelNumber[4];
				} break;
				case "Combine":
				{
					level_count = MainPage.LevelNumber[5];
				} break;
			}

			int remainder = 0, j = 0;

			// Finds remainder = ceil(level_count / 60). For example, 75 gives j = 60, then 120 >=
			// 75, so remainder = 2. A level_count of 0 gives 1, and a count over 1800 leaves
			// remainder at 0.
			for (int i = 0; i < 30; i++)
			{
				j += 60;
				
				if (j >= level_count)
				{
					remainder = i + 1;
					break;
				}
			}
			
			is_pack_completed = false;
			// With remainder = 2 the limit is 60, so any actual_level up to 60 marks the pack
			// completed. percentage and Max_percentage then keep their previous values, which are
			// not drawn.
			if (actual_level <= (remainder - 1) * 60)
			{
				is_pack_completed = true;
			}
			else if (level_count - 1 == actual_level)
			{
				// Last level of the mode: level_count 75 and actual_level 74 give val 14. On a
				// first completion percentage starts at 21.67 and Update raises it to 23.33;
				// otherwise both are 23.33.
				int val = (level_count - 1) % 60;
				
				if (is_first_time_level_complete)
				{
					percentage = 1.6666666f * (val - 1);
					Max_percentage = 1.6666666f * val;
				}
				else
				{
					percentage = 1.6666666f * val;
					Max_percentage = percentage;
				}
			}
			else
			{
				// Otherwise progress uses level_count's position within its pack: 75 becomes 15,
				// so percentage is 14 * 1.6666666 = 23.33.
				level_count = (level_count - 1) % 60 + 1;
				
				percentage = 1.6666666f * (level_count - 1);
				Max_percentage = percentage;
			}
		} 
		
		public override void LoadContent()
		{
			base.LoadContent();
		}

		public override void Draw(GameTime gameTime)
		{
            var blank = screenManager.blank;
			// First dimming layer over the game; each alert method adds another 0.5 black layer on
			// top.
			spriteBatch.Draw(blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.7f);

			if (isLevelComplete)
			{
				DrawCompleteAlertScreen();
			}
			else
			{
				DrawFailedAlertScreen();
			}

			base.Draw(gameTime);
		}

		void DrawGameOver()
		{
			string str1 = wordsList[2];
			string str2 = wordsList[3] + " : " + MainPage.BestScore;
			string str3 = wordsList[4] + " : " + GamePlay.Instance._score;

			float co_ord_x1 = (Device_Width - (str1.Length * 25) * (_tween.Location.X - (text_scaling + 0.04f))) / 2;
			float co_ord_x2 = (Device_Width - (str2.Length * 25) * (_tween.Location.X - (text_scaling + 0.04f))) / 2;
			float co_ord_x3 = (Device_Width - (str3.Length * 25) * (_tween.Location.X - (text_scaling + 0.04f))) / 2;
		}

		public override void SetAdRectangle()
		{
			// 480 by 80 ad area, centered horizontally at the top of the screen.
			screenManager.adProviderRectangle = new Rectangle((Device_Width - 480) / 2, 0, 480, 80);
			base.SetAdRectangle();
		}

		void DrawFailedAlertScreen()
		{
			spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.5f);
			// The panel is centered on screen and shifted horizontally by the tween, like every
			// element below it.
			spriteBatch.Draw(GamePlay.Instance._assets[22], new Vector2(Device_Width / 2 + _tween.Location.X, Device_Height / 2), null, Color.White, 0, new Vector2(GamePlay.Instance._assets[22].Width / 2, GamePlay.Instance._assets[22].Height / 2), 1, SpriteEffects.None, 0);

			spriteBatch.DrawString(gameFont, "Level Failed", new Vector2((Device_Width - gameFont.MeasureString("Level Failed").X * 0.45f) / 2 + _tween.Location.X, 226), GamePlay.Instance._fontColor, 0, new Vector2(), 0.45f, SpriteEffects.None, 0);
			spriteBatch.DrawString(gameFont, "Ball did not reach\n     the Goal!\n\n    Try Again!", new Vector2((Device_Width - gameFont.MeasureString("Ball did not reach\n     the Goal!\n\n    Try Again!").X * 0.5f) / 2 + _tween.Location.X, 286), GamePlay.Instance._fontColor, 0, new Vector2(), 0.5f, SpriteEffects.None, 0);

			//-------- Draw Menu , Retry Button.
			String[] str = { "result_btn_menu", "result_btn_retry" };

			for (int i = 0; i < str.Length; i++)
			{
				// These rectangles match the hit boxes in Update (130 + i * 145, 475, 75 by 75).
				// The hit boxes ignore the tween, so they line up with the drawn buttons only once
				// the tween's X is 0.
				spriteBatch.Draw(MainPage.Instance._images, new Rectangle((int)(130 + i * 145 + _tween.Location.X), 475, 75, 75), ScreenManager._sprites[str[i]]._source, Color.White);
				if (i == buttonClicked)
				{
					// A pressed button is drawn a second time in half-transparent black, darkening
					// it until the delayed action runs.
					spriteBatch.Draw(MainPage.Instance._images, new Rectangle((int)(130 + i * 145 + _tween.Location.X), 475, 75, 75), ScreenManager._sprites[str[i]]._source, Color.Black * 0.5f);
				}
			}
		}

		void DrawCompleteAlertScreen()
		{
			spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), Color.Black * 0.5f);

			spriteBatch.Draw(GamePlay.Instance._assets[10], new Vector2(Device_Width / 2 + _tween.Location.X, Device_Height / 2), null, Color.White, 0, new Vector2(GamePlay.Instance._assets[10].Width / 2, GamePlay.Instance._assets[10].Height / 2), 0.6f, SpriteEffects.None, 0);

			//-------- Draw Menu , Retry ,Next Button.
			String[] str = { "result_btn_menu", "result_btn_retry", "result_btn_next" };

			for (int i = 0; i < str.Length; i++)
			{
				// Same layout rule as the failed panel, with hit boxes at 90 + i * 114, 585.
				spriteBatch.Draw(MainPage.Instance._images, new Rectangle((int)(90 + i * 114 + _tween.Location.X), 585, 75, 75), ScreenManager._sprites[str[i]]._source, Color.White);
				if (i == buttonClicked)
				{
					spriteBatch.Draw(MainPage.Instance._images, new Rectangle((int)(90 + i * 114 + _tween.Location.X), 585, 75, 75), ScreenManager._sprites[str[i]]._source, Color.Black * 0.5f);
				}
			}
			// Check This is New Record Case
			string progress_string = String.Format("{0:0.00}",percentage);
			// The record and non-record layouts differ in vertical placement and in whether the
			// best move count is shown; both then show pack status.
			if (is_new_record)
			{
				if (GamePlay.Instance.modeString == "Star")
				{
					spriteBatch.DrawString(gameFont, "LEVEL COMPLETED", new Vector2((Device_Width - gameFont.MeasureString("LEVEL COMPLETED").X * 0.4f) / 2 + 4,315) + _tween.Location, font_color, 0,new Vector2(), 0.4f, SpriteEffects.None, 0);
				}
				else
				{
					spriteBatch.Draw(GamePlay.Instance._assets[15], new Vector2(Device_Width / 2, 330) + _tween.Location, null, Color.White, 0, new Vector2(GamePlay.Instance._assets[15].Width / 2, GamePlay.Instance._assets[15].Height / 2), 0.75f, SpriteEffects.None, 0);
				}

				spriteBatch.DrawString(gameFont, "Solved in      Moves", new Vector2((Device_Width - gameFont.MeasureString("Solved in      Moves").X * 0.4f) / 2, 382) + _tween.Location, font_color, 0, new Vector2(), 0.4f, SpriteEffects.None, 0);
				// Places the count in the blank gap of the label: the left edge of the whole
				// label, plus the width of its first words, then centered in a 65-pixel gap at
				// 0.55 scale, less 10.
				spriteBatch.DrawString(gameFont, "" + GamePlay.Instance.moves, new Vector2((Device_Width - gameFont.MeasureString("Solved in      Moves").X * 0.4f) / 2 + gameFont.MeasureString("Solved in").X * 0.4f + (65 - gameFont.MeasureString("" + GamePlay.Instance.moves).X * 0.55f) / 2 - 10, 377) + _tween.Location, Color.Green, 0, new Vector2(), 0.5f, SpriteEffects.None, 0);
				
				//--------------------------------------------------------------------------------
				
				if (is_pack_completed)
				{
					spriteBatch.DrawString(gameFont, "Pack Completed", new Vector2((Device_Width - gameFont.MeasureString("Pack Completed").X * 0.55f) / 2 + 4,460) + _tween.Location, font_color, 0, new Vector2(), 0.55f, SpriteEffects.None, 0);
				}
				else
				{
					// The percentage is centered in a 160-pixel slot starting at x 90, over the
					// leading spaces of the label drawn next.
					spriteBatch.DrawString(gameFont, progress_string+"%", new Vector2(90 + (160 - gameFont.MeasureString(progress_string + "%").X * 0.45f) / 2, 450) + _tween.Location, Color.Green, 0, new Vector2(), 0.4f, SpriteEffects.None, 0);
					
					spriteBatch.DrawString(gameFont, "         proceeded", new Vector2((Device_Width - gameFont.MeasureString("         proceeded").X * 0.4f) / 2, 450) + _tween.Location, font_color, 0, new Vector2(), 0.4f, SpriteEffects.None, 0);
					spriteBatch.DrawString(gameFont, "to complete this pack", new Vector2((Device_Width - gameFont.MeasureString("to complete this pack").X * 0.4f) / 2, 490) + _tween.Location, font_color, 0, new Vector2(), 0.4f, SpriteEffects.None, 0);
				}
			}
			else
			{
				// In This Case this Not high Score
				spriteBatch.DrawString(gameFont, "Solved in      Moves", new Vector2((Device_Width - gameFont.MeasureString("Solved in      Moves").X * 0.4f) / 2, 312) + _tween.Location, font_color, 0, new Vector2(), 0.4f, SpriteEffects.None, 0);
				spriteBatch.DrawString(gameFont, "" + GamePlay.Instance.moves, new Vector2((Device_Width - gameFont.MeasureString("Solved in      Moves").X * 0.4f) / 2 + gameFont.MeasureString("Solved in").X * 0.4f + (65 - gameFont.MeasureString("" + GamePlay.Instance.moves).X * 0.55f) / 2 - 10, 307) + _tween.Location, Color.Green, 0, new Vector2(), 0.5f, SpriteEffects.None, 0);

				spriteBatch.DrawString(gameFont, "Best :     Moves", new Vector2((Device_Width - gameFont.MeasureString("Best :     Moves").X * 0.4f) / 2, 382) + _tween.Location, font_color, 0, new Vector2(), 0.4f, SpriteEffects.None, 0);
				// Same gap placement as the move count, with a 55-pixel gap after "Best :".
				spriteBatch.DrawString(gameFont, "" + GamePlay.Instance._bestMoves, new Vector2((Device_Width - gameFont.MeasureString("Best :     Moves").X * 0.4f) / 2 + gameFont.MeasureString("Best :").X * 0.4f + (55 - gameFont.MeasureString("" + GamePlay.Instance._bestMoves).X * 0.55f) / 2 - 10, 377) + _tween.Location, Color.Green, 0, new Vector2(), 0.55f, SpriteEffects.None, 0);
				
				if (is_pack_completed)
				{
					spriteBatch.DrawString(gameFont, "Pack Completed", new Vector2((Device_Width - gameFont.MeasureString("Pack Completed").X * 0.55f) / 2 + 4,460) + _tween.Location, font_color, 0, new Vector2(), 0.55f, SpriteEffects.None, 0);
				}
				else
				{
					spriteBatch.DrawString(gameFont, progress_string+"%", new Vector2(90 + (160 - gameFont.MeasureString(progress_string + "%").X * 0.45f) / 2, 450) + _tween.Location, Color.Green, 0, new Vector2(), 0.4f, SpriteEffects.None, 0);
					
					spriteBatch.DrawString(gameFont, "         proceeded", new Vector2((Device_Width - gameFont.MeasureString("         proceeded").X * 0.4f) / 2, 450) + _tween.Location, font_color, 0, new Vector2(), 0.4f, SpriteEffects.None, 0);
					spriteBatch.DrawString(gameFont, "to complete this pack", new Vector2((Device_Width - gameFont.MeasureString("to complete this pack").X * 0.4f) / 2, 490) + _tween.Location, font_color, 0, new Vector2(), 0.4f, SpriteEffects.None, 0);
				}
			}
			
			//----- show Stars
			
			for (int i = 0; i < GamePlay.Instance.starCount; i++)
				_listOFStars[i].Draw(spriteBatch, new Vector2(0, 0));
		}
		
		// this Factory Methodwe Use to Draw Special string in Alert box
		void DrawString(string str)
		{
			// Draws each character separately, 25 pixels apart: first a larger brown shadow, then
			// a yellow copy offset by one and two pixels.
			String val = "";
			for(int i = 0; i < str.Length; i++){
				val = str[i].ToString();
				spriteBatch.DrawString(gameFont, val, new Vector2(122 + (i * 25), 307) + _tween.Location, Color.Brown * 0.75f, 0, new Vector2(), 0.59f, SpriteEffects.None, 0);
				spriteBatch.DrawString(gameFont, val, new Vector2(123 + (i * 25), 309) + _tween.Location, Color.Yellow, 0, new Vector2(), 0.5f, SpriteEffects.None, 0);
			}
		}
		
		public override void Update(GameTime gameTime)
		{
			 MessageBox.Instance.UpdateScale((byte)1);
			// Completed panel: the stars start and taps are enabled only after the tween's X is
			// exactly 0. After that, each call advances the progress and the star movement.
			if (isLevelComplete)
			{
				if (!start)
				{
					// Wait until the alert screen has finished sliding in.
					if (_tween.Location.X == 0)
					{
						for (int i = 0; i < GamePlay.Instance.starCount; i++)
							_listOFStars[i].Start();

						start = true;
						canDetectTouch = true;
					}
				}
				else
				{
					//Tween Stop Than 
					
					if (percentage + 0.05f < Max_percentage)
					{
						// Progress rises by 0.05 per Update and is clamped to Max_percentage. For
						// example, 21.67 to 23.33 takes 34 calls.
						percentage += 0.05f;
					}
					else
					{
						percentage = Max_percentage;
					}
					for (int star = 0; star < GamePlay.Instance.starCount; star++)
						_listOFStars[star].Movement();
				}
			}
			else
			{
				// A failed panel accepts taps at once, even while it is still sliding in.
				canDetectTouch = true;
			}

			if (isButtonClicked)
			{
				// The tap is recorded in one Update and acted on in the fourth Update after it:
				// delay goes from 0 to 3 over three calls, then the switch runs and delay returns
				// to 0.
				if (delay < 3)
				{
					delay++;
				}
				else
				{
					delay = 0;
					switch (buttonClicked)
					{
						case 0:
						{
							isLevelComplete = false;
							isButtonClicked = false;

							// Menu: returns to MainPage.
							screenManager.setCurrentScreen(MainPage.Instance,false,false);
							buttonClicked = -1;
							break;
						}
						case 2:
						{
						isButtonClicked = false;
                      
							if (isLevelComplete)
							{
							   // When actual_level is a multiple of 60, the last level of a pack,
							   // the castle screen is shown instead of a next level. Otherwise the
							   // level is advanced and GamePlay is reset for it.
							   if (GamePlay.actual_level % 60 == 0)
							   {
									GamePlay.isGameSummaryPage = false;
									screenManager.swapScreen();
									screenManager.setCurrentScreen(CastleScreen.Instance, false, false);
							   }
							   else
							   {
								   GamePlay.actual_level++;
								   screenManager.swapScreen();
								   GamePlay.Instance.ReInitialize();
								   FeedbackHelper feedbackHelper = FeedbackHelper.Default;
								   // A feedback prompt is offered on every 20th level, only while
								   // settingArray[2] is 0.
								   if (screenManager.settingArray[2] == 0 && GamePlay.actual_level % 20 == 0)
								   {
									   feedbackHelper.Initialise(screenManager, true);
								   }
							   }
							}
							else
							{
								// On a failed level this path behaves like retry.
								if (GamePlay.isTimerMode)
								{
									GamePlay.Instance.TimerModeReinitialize();
									screenManager.swapScreen();
									GamePlay.Instance.ReInitialize();
								}
								else
								{
									screenManager.swapScreen();
									GamePlay.Instance.ReInitialize();
								}
							}
						isLevelComplete = false;
						buttonClicked = -1;
						break;
						}
						case 1:
						{
							isLevelComplete = false;
							isButtonClicked = false;
							// Retry: timer mode first resets its timer state, then GamePlay is
							// reset for the same level.
							if (GamePlay.isTimerMode)
							{
								GamePlay.Instance.TimerModeReinitialize();
								screenManager.swapScreen();
								GamePlay.Instance.ReInitialize();
							}
							else
							{
								screenManager.swapScreen();
								GamePlay.Instance.ReInitialize();
							}
							buttonClicked = -1;
							break;
						}
                    // Set only by onBackKey. buttonClicked stays 3 until ReInitialize resets it.
                    case 3: // this case exclusive for onbackkey
                    {
						isButtonClicked = false;
						isLevelComplete = false;
						GamePlay.isGameSummaryPage = false;
						screenManager.setCurrentScreen(CastleScreen.Instance, false, false);
		                   break;
	                }
					}
				}
			}


			if (canDetectTouch)
			{
				//-------- Detect Menu , Retry , Next Button.
				while (TouchPanel.IsGestureAvailable)
				{
					// Drains all queued gestures this frame. A tap on the ad area stops draining
					// and leaves later gestures queued.
					gesture = TouchPanel.ReadGesture();
					if (gesture.GestureType == GestureType.Tap && canDetectTouch)
					{
						if (screenManager.isClickOnAdd())
						{
							break;
						}
						if (isLevelComplete)
						{
							for (int i = 0; i < 3; i++)
							{
								// A hit marks the button pressed; its action runs later through
								// the delay above.
								if (screenManager.checkPoints(new Vector2(90 + i * 114, 585f), 75, 75))
								{
									switch (i)
									{
									case 0:
									{
										_btn[0] = "btn-menu-pressed";
										isButtonClicked = true;
										buttonClicked = 0;
									}
										break;
									case 1:
									{
										_btn[1] = "btn-retry-pressed";
										isButtonClicked = true;
										buttonClicked = 1;
									}
										break;
									case 2:
									{
										_btn[2] = "btn-next-pressed";
										isButtonClicked = true;
										buttonClicked = 2;
									}
										break;
									}
								}
							}
						}
						else
						{
							for (int i = 0; i < 2; i++)
							{
								if (screenManager.checkPoints(new Vector2(130 + i * 145, 475f), 75, 75))
								{
									switch (i)
									{
									case 0:
									{
										_btn[0] = "btn-menu-pressed";
										isButtonClicked = true;
										buttonClicked = 0;
									}
										break;
									case 1:
									{
										_btn[1] = "btn-retry-pressed";
										isButtonClicked = true;
										buttonClicked = 1;
									}
										break;
									}
								}
							}
						}
					}
				}
			}
			
			base.Update(gameTime);
		}

		public void onBackKey()
		{
			// Routes the back key through the same delayed action path as a tap, as case 3.
			buttonClicked = 3;
			isButtonClicked = true;
		}
	}
}

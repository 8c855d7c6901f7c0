/*
 * Shows the package-selection screen of the chosen game and keeps its unlocked-level count in step
 * with that game's database. ReInitialize splits the game's levels into rows of 50, each with a
 * name and a colour. Update springs the list back into range, reads gestures to scroll it, and
 * starts the press animation on the back button, the settings button or an unlocked row. Draw
 * paints the rows under fixed header and footer bars, using clicked_button_number and the shared
 * clicked_button scale to enlarge the pressed item. ReadDatabase and UpdateMainLevel load and
 * store the static LevelNumber that decides which rows are open.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Shared
{
	internal class CastlePage : GameScreen
	{
		/// <summary>
		/// Creates the screen on first access and returns that same instance after that.
		/// </summary>
		public static CastlePage Instance
		{
			get
			{
				if (CastlePage._instance == null)
				{
					CastlePage._instance = new CastlePage();
				}
				return CastlePage._instance;
			}
		}

		/// <summary>
		/// Only the bottom ad flag is enabled, and only tap and vertical-drag gestures are enabled,
		/// which are the two kinds Update handles.
		/// </summary>
		public CastlePage()
		{
			this.isBottomAddAvailable = true;
			this.isTopAddAvailable = false;
			this.isServerAddAvailable = false;
			this.myGestureType = GestureType.Tap | GestureType.VerticalDrag;
		}

		public override void Initialize()
		{
			AudioManager.PlayMusic();
			this.clicked_button = new CustomButton("", 0f);
			base.Initialize();
		}

		public override void ReInitialize()
		{
			// Looks up the level total in game_information, keyed by the name of the game button
			// at LoadingScreen.game_index.
			this.totalLevels = GamesSelectScreen.Instance.game_information[GamesSelectScreen.Instance._game_buttons[LoadingScreen.game_index].Game_Name].totalLevels;
			this.gesture_y = 0f;
			this.colors.Clear();
			this.package_names.Clear();
			string[] array = new string[]
			{
				"Novice A",
				"Novice B",
				"Novice C",
				"Regular A",
				"Regular B",
				"Regular C",
				"Advanced A",
				"Advanced B",
				"Expert",
				"Master"
			};
			Color[] array2 = new Color[]
			{
				new Color(241, 111, 80, 255),
				new Color(232, 184, 15, 255),
				new Color(162, 204, 102, 255),
				new Color(102, 204, 186, 255),
				new Color(102, 164, 204, 255),
				new Color(144, 133, 228, 255),
				new Color(215, 151, 233, 255),
				new Color(241, 111, 80, 255),
				new Color(232, 184, 15, 255),
				new Color(162, 204, 102, 255),
				new Color(102, 204, 186, 255),
				new Color(102, 164, 204, 255),
				new Color(144, 133, 228, 255),
				new Color(215, 151, 233, 255)
			};
			// Adds one package per 50 levels, using integer division, so 250 or 275 levels both
			// give 5 packages.
			for (int i = 0; i < this.totalLevels / 50; i++)
			{
				this.package_names.Add(array[i]);
				this.colors.Add(array2[i]);
			}
			// Lowest scroll offset, with rows 125 apart and five visible. With 8 packages it is
			// -(3*125)-30 = -405; with 5 it is -30; with 3 the value is positive and Min clamps it
			// to 0, so the list cannot scroll.
			this.down_boundary = Math.Min(0f, (float)(-(float)((this.package_names.Count - 5) * 125) - 30));
			// -1 means nothing is pressed. Update sets 900 for the back button, 999 for settings
			// and the row index for a package.
			this.clicked_button_number = -1;
			base.ReInitialize();
		}

		public override void Update(GameTime gameTime)
		{
			// Past either bound, the offset moves 5 units per frame back toward down_boundary or 0
			// and stops exactly on it. A drag can overshoot by up to 30, which this undoes within
			// about six frames.
			if (this.gesture_y < this.down_boundary)
			{
				if (this.gesture_y + 5f < this.down_boundary)
				{
					this.gesture_y += 5f;
				}
				else
				{
					this.gesture_y = this.down_boundary;
				}
			}
			if (this.gesture_y > 0f)
			{
				if (this.gesture_y - 5f > 0f)
				{
					this.gesture_y -= 5f;
				}
				else
				{
					this.gesture_y = 0f;
				}
			}
			// Drains the gesture queue. A tap that hits the back or settings button breaks out of
			// the loop, so any later gestures wait for the next frame.
			while (TouchPanel.IsGestureAvailable)
			{
				this.gesture = TouchPanel.ReadGesture();
				if (this.gesture.GestureType == GestureType.Tap)
				{
					// Same rectangle the back button is drawn into when it is not pressed.
					if (this.screenManager.checkPoints(this.Rectangle(20, 30, 70, 54)))
					{
						this.screenManager.Click();
						// Draw checks 900 to scale the back button with clicked_button.
						this.clicked_button_number = 900;
						this.clicked_button.SetImage("back_button", 0.707f);
						this.clicked_button.Click(9, false, true);
						break;
					}
					else if (this.screenManager.checkPoints(this.Rectangle(400, 15, 70, 70)))
					{
						this.screenManager.Click();
						this.clicked_button_number = 999;
						this.clicked_button.SetImage("setting", 0.4f);
						this.clicked_button.Click(11, false, true);
						break;
					}
					else
					{
						for (int i = 0; i < this.package_names.Count; i++)
						{
							// A row counts only if the tap is inside the visible list band (y 100
							// to 720, between the bars), inside row i moved by the scroll offset,
							// and the row is unlocked. For example, LevelNumber 51 unlocks rows 0
							// and 1.
							if (this.screenManager.checkPoints(this.Rectangle(0, 100, Device_Width, 620)) && this.screenManager.checkPoints(this.Rectangle((Device_Width - 369) / 2, 120 + i * 125 + (int)this.gesture_y, 369, 117)) && CastlePage.LevelNumber > i * 50)
							{
								this.screenManager.Click();
								this.clicked_button_number = i;
								this.clicked_button.SetImage("castle_button", 1f);
								this.clicked_button.Click(10, false, true);
								// Tells LevelPage which package was picked. This break leaves only
								// the row loop, so the gesture loop keeps reading.
								LevelPage.Instance.select_castle = i;
								break;
							}
						}
					}
				}
				else if (this.gesture.GestureType == GestureType.VerticalDrag)
				{
					// Dragging moves the list by the finger's vertical delta, limited to 30 units
					// past either end so Update can spring it back.
					this.gesture_y += this.gesture.Delta.Y;
					if (this.gesture_y > 30f)
					{
						this.gesture_y = 30f;
					}
					if (this.gesture_y < this.down_boundary - 30f)
					{
						this.gesture_y = this.down_boundary - 30f;
					}
				}
			}
			this.clicked_button.Update();
			base.Update(gameTime);
		}

		/// <summary>
		/// Adds 100 to LoadingScreen.progress_value one step at a time and loads nothing.
		/// </summary>
		internal void LoadImages()
		{
			for (int i = 0; i < 100; i++)
			{
				int progress_value = LoadingScreen.progress_value;
				LoadingScreen.progress_value = progress_value + 1;
			}
		}

		public override void Draw(GameTime gameTime)
		{
			this.spriteBatch.Draw(this.screenManager.blank, this.Rectangle(0, 0, Device_Width, Device_Height), this.ColorUpdate(248, 249, 205, 255));
			// Scroll offset added to each row's y.
			float num = this.gesture_y;
			Texture2D sprite_sheet = GamesSelectScreen.Instance.sprite_sheet;
			for (int i = 0; i < this.package_names.Count; i++)
			{
				// Row i is unlocked once LevelNumber passes the first level of that row, i*50.
				if (CastlePage.LevelNumber > i * 50)
				{
					// The pressed row is drawn around its centre: +184 and +58 are half of the 369
					// by 117 button. Its label scale is 0.5 plus the button's growth, so the text
					// grows with the button.
					if (i == this.clicked_button_number)
					{
						this.spriteBatch.Draw(sprite_sheet, this.Vector2((float)((Device_Width - 369) / 2 + 184), (float)(120 + i * 125) + num + 58f), new Rectangle?(ScreenManager._sprites["castle_button"]._source), this.colors[i], 0f, ScreenManager._sprites["castle_button"].center, this.clicked_button.GetScale(), SpriteEffects.None, 0f);
						this.spriteBatch.DrawString(GameScreen.gameFont, this.package_names[i], this.Vector2((float)((Device_Width - 369) / 2) + (369f - (0.5f + (this.clicked_button.GetScale().X - 1f)) * GameScreen.gameFont.MeasureString(this.package_names[i]).X) / 2f, (float)(120 + i * 125) + (117f - (0.5f + (this.clicked_button.GetScale().X - 1f)) * GameScreen.gameFont.MeasureString(this.package_names[i]).Y) / 2f + num), Color.White, 0f, this.Vector2(0f, 0f), 0.5f + (this.clicked_button.GetScale().X - 1f), SpriteEffects.None, 0f);
						// A full medal appears once every level of the row is passed. For row 0
						// that means LevelNumber is 51 or more; otherwise an empty medal is drawn.
						if (CastlePage.LevelNumber > (i + 1) * 50)
						{
							this.spriteBatch.Draw(sprite_sheet, this.Vector2((float)((Device_Width - 369) / 2 + 53), (float)(175 + i * 125) + num), new Rectangle?(ScreenManager._sprites["medal"]._source), Color.White, 0f, ScreenManager._sprites["medal"].center, 0.5f + (this.clicked_button.GetScale().X - 1f), SpriteEffects.None, 0f);
						}
						else
						{
							this.spriteBatch.Draw(sprite_sheet, this.Vector2((float)((Device_Width - 369) / 2 + 53), (float)(175 + i * 125) + num), new Rectangle?(ScreenManager._sprites["blank_medal"]._source), Color.White, 0f, this.Vector2(53f, 56f), 0.5f + (this.clicked_button.GetScale().X - 1f), SpriteEffects.None, 0f);
						}
					}
					else
					{
						this.spriteBatch.Draw(sprite_sheet, this.Vector2((float)((Device_Width - 369) / 2), (float)(120 + i * 125) + num), new Rectangle?(ScreenManager._sprites["castle_button"]._source), this.colors[i]);
						this.spriteBatch.DrawString(GameScreen.gameFont, this.package_names[i], this.Vector2((float)((Device_Width - 369) / 2) + (369f - 0.5f * GameScreen.gameFont.MeasureString(this.package_names[i]).X) / 2f, (float)(120 + i * 125) + (117f - 0.5f * GameScreen.gameFont.MeasureString(this.package_names[i]).Y) / 2f + num), Color.White, 0f, this.Vector2(0f, 0f), 0.5f, SpriteEffects.None, 0f);
						if (CastlePage.LevelNumber > (i + 1) * 50)
						{
							this.spriteBatch.Draw(sprite_sheet, this.Vector2((float)((Device_Width - 369) / 2 + 53), (float)(175 + i * 125) + num), new Rectangle?(ScreenManager._sprites["medal"]._source), Color.White, 0f, ScreenManager._sprites["medal"].center, 0.5f, SpriteEffects.None, 0f);
						}
						else
						{
							this.spriteBatch.Draw(sprite_sheet, this.Vector2((float)((Device_Width - 369) / 2 + 53), (float)(175 + i * 125) + num), new Rectangle?(ScreenManager._sprites["blank_medal"]._source), Color.White, 0f, this.Vector2(53f, 56f), 0.5f, SpriteEffects.None, 0f);
						}
					}
				}
				else
				{
					// Locked rows get their colour but a lock and a "Locked" label instead of the
					// name and medal.
					this.spriteBatch.Draw(sprite_sheet, this.Vector2((float)((Device_Width - 369) / 2), (float)(120 + i * 125) + num), new Rectangle?(ScreenManager._sprites["castle_button"]._source), this.colors[i]);
					this.spriteBatch.Draw(sprite_sheet, this.Vector2((float)(Device_Width / 2 + 80), (float)(170 + i * 125) + num), new Rectangle?(ScreenManager._sprites["lock"]._source), Color.White, 0f, ScreenManager._sprites["lock"].center, 0.5f, SpriteEffects.None, 0f);
					this.spriteBatch.DrawString(GameScreen.gameFont, "Locked", this.Vector2((float)((Device_Width - 369) / 2 + 80), (float)(150 + i * 125) + num), Color.White, 0f, this.Vector2(0f, 0f), 0.6f, SpriteEffects.None, 0f);
				}
			}
			// The header and footer bars are drawn after the rows, so they cover rows scrolled
			// above y 100 or below y 720.
			this.spriteBatch.Draw(this.screenManager.blank, this.Rectangle(0, 0, Device_Width, 100), this.ColorUpdate(92, 201, 229, 255));
			string text = GamesSelectScreen.Instance._game_buttons[LoadingScreen.game_index].Game_Name;
			this.spriteBatch.DrawString(GameScreen.gameFont, text, this.Vector2(((float)Device_Width - 0.6f * GameScreen.gameFont.MeasureString(text).X) / 2f, 30f), Color.White, 0f, this.Vector2(0f, 0f), 0.6f, SpriteEffects.None, 0f);
			this.spriteBatch.Draw(this.screenManager.blank, this.Rectangle(0, 720, Device_Width, 80), this.ColorUpdate(255, 233, 217, 255));
			text = "Enjoy Puzzles Everyday";
			this.spriteBatch.DrawString(GameScreen.gameFont, text, this.Vector2(((float)Device_Width - 0.5f * GameScreen.gameFont.MeasureString(text).X) / 2f, 745f), Color.Gray, 0f, this.Vector2(0f, 0f), 0.5f, SpriteEffects.None, 0f);
			// (55, 57) is the centre of the back button's 20,30,70,54 rectangle, so the pressed
			// button scales in place.
			if (this.clicked_button_number == 900)
			{
				this.spriteBatch.Draw(GamesSelectScreen.Instance.sprite_sheet, this.Vector2(55f, 57f), new Rectangle?(ScreenManager._sprites["back_button"]._source), Color.White, 0f, ScreenManager._sprites["back_button"].center, this.clicked_button.GetScale(), SpriteEffects.None, 0f);
			}
			else
			{
				this.spriteBatch.Draw(GamesSelectScreen.Instance.sprite_sheet, this.Rectangle(20, 30, 70, 54), new Rectangle?(ScreenManager._sprites["back_button"]._source), Color.White);
			}
			if (this.clicked_button_number == 999)
			{
				this.spriteBatch.Draw(GamesSelectScreen.Instance.sprite_sheet, this.Vector2(435f, 52f), new Rectangle?(ScreenManager._sprites["game_button_back"]._source), Color.LightGray, 0f, ScreenManager._sprites["game_button_back"].center, this.clicked_button.GetScale(), SpriteEffects.None, 0f);
				this.spriteBatch.Draw(GamesSelectScreen.Instance.sprite_sheet, this.Vector2(435f, 52f), new Rectangle?(ScreenManager._sprites["setting"]._source), Color.White, 0f, ScreenManager._sprites["setting"].center, this.clicked_button.GetScale(), SpriteEffects.None, 0f);
			}
			else
			{
				this.spriteBatch.Draw(GamesSelectScreen.Instance.sprite_sheet, this.Vector2(435f, 52f), new Rectangle?(ScreenManager._sprites["game_button_back"]._source), Color.LightGray, 0f, ScreenManager._sprites["game_button_back"].center, 0.4f, SpriteEffects.None, 0f);
				this.spriteBatch.Draw(GamesSelectScreen.Instance.sprite_sheet, this.Vector2(435f, 52f), new Rectangle?(ScreenManager._sprites["setting"]._source), Color.White, 0f, ScreenManager._sprites["setting"].center, 0.4f, SpriteEffects.None, 0f);
			}
			base.Draw(gameTime);
		}

		/// <summary>
		/// Sets LevelNumber from the save data of the game at LoadingScreen.game_index. For indexes
		/// not listed, or when a record is null, LevelNumber keeps its current value.
		/// </summary>
		internal static void ReadDatabase()
		{
			switch (LoadingScreen.game_index)
			{
			case 2:
			{
				Roll_the_ball_2.DatabaseHelperClass databaseHelperClass = new Roll_the_ball_2.DatabaseHelperClass();
				IList<Roll_the_ball_2.tblScore> list = databaseHelperClass.ReadWorldInformation();
				if (list.Count > 0)
				{
					for (int i = 0; i < list.Count; i++)
					{
						// Every row is scanned, so if several rows have World "Move", the last one
						// wins.
						if (list[i].World == "Move")
						{
							CastlePage.LevelNumber = list[i].Level;
						}
					}
					return;
				}
				// With no saved rows, only the first package is unlocked.
				CastlePage.LevelNumber = 1;
				return;
			}
			case 4:
			{
				OneTouchDraw.DatabaseHelperClass databaseHelperClass2 = new OneTouchDraw.DatabaseHelperClass();
				OneTouchDraw.tblScore tblScore = databaseHelperClass2.ReadLevelAndCoins();
				if (tblScore != null)
				{
					CastlePage.LevelNumber = Convert.ToInt32(tblScore.Level);
					return;
				}
				break;
			}
			case 5:
			{
				Fill.DatabaseHelperClass databaseHelperClass3 = new Fill.DatabaseHelperClass();
				Fill.tblScore tblScore2 = databaseHelperClass3.ReadLevelAndCoins();
				if (tblScore2 != null)
				{
					CastlePage.LevelNumber = Convert.ToInt32(tblScore2.Level);
					return;
				}
				break;
			}
			case 6:
			{
				Merge.DatabaseHelperClass databaseHelperClass4 = new Merge.DatabaseHelperClass();
				Merge.tblScore tblScore3 = databaseHelperClass4.ReadOpenedLevels();
				if (tblScore3 != null)
				{
					CastlePage.LevelNumber = Convert.ToInt32(tblScore3.Level);
					return;
				}
				break;
			}
			case 7:
			{
				Blocks.DatabaseHelperClass databaseHelperClass5 = new Blocks.DatabaseHelperClass();
				Blocks.tblScore tblScore4 = databaseHelperClass5.ReadOpenedLevels();
				if (tblScore4 != null)
				{
					CastlePage.LevelNumber = Convert.ToInt32(tblScore4.Level);
					return;
				}
				break;
			}
			case 8:
			{
				Move_the_box.DatabaseHelperClass databaseHelperClass6 = new Move_the_box.DatabaseHelperClass();
				Move_the_box.tblScore tblScore5 = databaseHelperClass6.ReadOpenedLevels();
				if (tblScore5 != null)
				{
					CastlePage.LevelNumber = Convert.ToInt32(tblScore5.Level);
					return;
				}
				break;
			}
			case 9:
			{
				Flow.DatabaseHelperClass databaseHelperClass7 = new Flow.DatabaseHelperClass();
				Flow.tblScore tblScore6 = databaseHelperClass7.ReadOpenedLevels();
				if (tblScore6 != null)
				{
					CastlePage.LevelNumber = Convert.ToInt32(tblScore6.Level);
					return;
				}
				break;
			}
			default:
				return;
			}
		}

		/// <summary>
		/// Writes LevelNumber back to the current game's save data. Game 2 stores it under world
		/// "Move" and the others store it as a string. Any exception is caught and dropped, so a
		/// failed write leaves LevelNumber set in memory only.
		/// </summary>
		public static void UpdateMainLevel()
		{
			try
			{
				switch (LoadingScreen.game_index)
				{
				case 2:
				{
					Roll_the_ball_2.DatabaseHelperClass databaseHelperClass = new Roll_the_ball_2.DatabaseHelperClass();
					databaseHelperClass.storeLevelAndTotalScore("Move", CastlePage.LevelNumber);
					break;
				}
				case 4:
				{
					OneTouchDraw.DatabaseHelperClass databaseHelperClass2 = new OneTouchDraw.DatabaseHelperClass();
					databaseHelperClass2.UpdateMainLevel(CastlePage.LevelNumber + "");
					break;
				}
				case 5:
				{
					Fill.DatabaseHelperClass databaseHelperClass3 = new Fill.DatabaseHelperClass();
					databaseHelperClass3.UpdateMainLevel(CastlePage.LevelNumber + "");
					break;
				}
				case 6:
				{
					Merge.DatabaseHelperClass databaseHelperClass4 = new Merge.DatabaseHelperClass();
					databaseHelperClass4.UpdateMainLevel(CastlePage.LevelNumber + "");
					break;
				}
				case 7:
				{
					Blocks.DatabaseHelperClass databaseHelperClass5 = new Blocks.DatabaseHelperClass();
					databaseHelperClass5.UpdateMainLevel(CastlePage.LevelNumber + "");
					break;
				}
				case 8:
				{
					Move_the_box.DatabaseHelperClass databaseHelperClass6 = new Move_the_box.DatabaseHelperClass();
					databaseHelperClass6.UpdateMainLevel(CastlePage.LevelNumber + "");
					break;
				}
				case 9:
				{
					Flow.DatabaseHelperClass databaseHelperClass7 = new Flow.DatabaseHelperClass();
					databaseHelperClass7.UpdateMainLevel(CastlePage.LevelNumber + "");
					break;
				}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Vertical scroll offset: 0 is the top, and more negative values show later rows. Dragging
		/// keeps it within down_boundary-30 to 30.
		/// </summary>
		private float gesture_y;

		public List<string> package_names = new List<string>();

		private List<Color> colors = new List<Color>();

		/// <summary>
		/// Lowest resting offset, worked out in ReInitialize.
		/// </summary>
		private float down_boundary;

		private static CastlePage _instance;

		/// <summary>
		/// Level progress for the current game, read by ReadDatabase and compared against multiples
		/// of 50 to unlock rows.
		/// </summary>
		internal static int LevelNumber;

		private int totalLevels;

		internal static int GamePlayLevel;

		internal static bool isGameSummaryPage;
	}
}

/*
 * Shows a scrollable column of puzzle-game cards, each with a rocking icon, a name and
 * cleared-level and star counts, under a header that holds the coin total. Initialize builds the
 * fixed card list, creates one GameInfo per card keyed by game name, and fills it from the local
 * database; ReInitialize then resets the scroll and starts the icon tweens. Update springs the
 * scroll back inside its bounds, turns drags into scroll offset, and turns taps into a chosen game
 * index stored on LoadingScreen. Draw lays out the cards on the same 210-pixel pitch the tap test
 * uses, and UpdateLevel writes a finished level back to storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Audio;
using TweenEngine;
using TweenAccesors;
using System.Xml.Linq;

namespace Shared
{
	class GamesSelectScreen:GameScreen
	{
		/// <summary>
		/// Shared generator; ReInitialize uses it to give each card icon a different tween
		/// duration.
		/// </summary>
		public static Random ran = new Random();

		#region singleton
		private static GamesSelectScreen _instance;
		/// <summary>
		/// Creates the screen on first access and returns that same object afterwards, so the card
		/// list and progress data persist across visits.
		/// </summary>
		public static GamesSelectScreen Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new GamesSelectScreen();
				}
				return _instance;
			}
		}
		#endregion

		/// <summary>
		/// Progress per game, keyed by the card's Game_Name; every card name must have an entry
		/// because Draw, GetGameInfo and UpdateLevel index it directly.
		/// </summary>
		public Dictionary<string, GameInfo> game_information = new Dictionary<string, GameInfo>();

		public List<GameSelectButton> _game_buttons = new List<GameSelectButton>();

		/// <summary>
		/// While true, the new-game panel covers the list: Draw renders it on top, taps only test
		/// its two buttons, and drags are ignored.
		/// </summary>
		public static bool is_new_game_draw = false;
		public GamesSelectScreen()
		{
			isBottomAddAvailable = true;
			isTopAddAvailable = false;
			isServerAddAvailable = false;

			// Only taps and vertical drags are reported, which are the two cases Update handles.
			myGestureType = GestureType.Tap | GestureType.VerticalDrag;
		}
		public static bool is_load_screenmanger_content = false;
		public Texture2D sprite_sheet;
		/// <summary>
		/// Shared fonts, coin textures and the click sound load only when the flag is set, and the
		/// flag is cleared afterwards so later loads skip them.
		/// </summary>
		public override void LoadContent()
		{
			if (is_load_screenmanger_content)
			{
				ScreenManager.GameFont = LoadAsset<SpriteFont>("gamefont");
				ScreenManager.ArialFont = LoadAsset<SpriteFont>("Arial");

				screenManager.blank = LoadAsset<Texture2D>("blank");
				screenManager.coin_back = LoadAsset<Texture2D>("coin_back");
				screenManager.coin = LoadAsset<Texture2D>("coin");
				screenManager.add_button = LoadAsset<Texture2D>("add_button");

				SoundEffect click = LoadAsset<SoundEffect>("btn");
				screenManager.click = click.CreateInstance();
			}

			is_load_screenmanger_content = false;

			sprite_sheet = LoadAsset<Texture2D>("main_game");

			// Fills the first five shared button slots, which this screen replaces on every load.
			screenManager._button[0] = new CustomButton("game_home", 0.5f);
			screenManager._button[1] = new CustomButton("game_level_button", 0.5f);
			screenManager._button[2] = new CustomButton("game_retry", 0.5f);
			screenManager._button[3] = new CustomButton("game_video", 0.5f);
			screenManager._button[4] = new CustomButton("skip", 1f);
			
			
			
			base.LoadContent();
		}
		/// <summary>
		/// Reads the sprite-sheet property list and registers each frame under its name without the
		/// .jpg or .png extension, so "game_0.png" becomes the key "game_0". Dictionary.Add throws
		/// on a repeated key, which is why Initialize calls this only while _sprites is empty.
		/// </summary>
		private void LoadSpriteXML(string file_name)
		{
			string[] names = { file_name + ".xml" };
			SpriteReader.PList _temp = new SpriteReader.PList();
			SpriteReader.PList _info = new SpriteReader.PList();
			for (int i = 0; i < names.Length; i++)
			{
				_temp = new SpriteReader.PList();
				_temp.Load(screenManager.xml_folder + names[i]);
				_info = (SpriteReader.PList)_temp["frames"];

				foreach (var item in _info)
				{
					string _key = "";
					if (item.Key.Contains(".jpg"))
						_key = item.Key.Replace(".jpg", "");
					else
						_key = item.Key.Replace(".png", "");
					SpriteReader.PList _info1 = (SpriteReader.PList)_info[item.Key];
					string textureRect = (string)_info1["textureRect"];
					bool textureRotated = (bool)_info1["textureRotated"];
					ScreenManager._sprites.Add(_key, new SpriteReader.SpriteFrame(textureRect, textureRotated));
				}
			}
		}
		/// <summary>
		/// Vertical scroll offset added to every card's y: 0 shows the first card at the top, and
		/// scrolling down makes it negative.
		/// </summary>
		float gesture_y = 0;
		/// <summary>
		/// Most negative resting scroll value, set in ReInitialize from the card count.
		/// </summary>
		float down_boundary = 0;

		public override void Initialize()
		{
			clicked_button = new CustomButton("", 0f);
			// The card list is built only once, so returning to this screen keeps the same button
			// objects.
			if (_game_buttons.Count==0)
			{
				// Each card's color fills its background, Total_Levels seeds its GameInfo, and the
				// ShapeDraw entries place decorative shapes at offsets, angles and scales relative
				// to the card.
				_game_buttons.Add(new GameSelectButton()
				{
					color=new Color(86,210,238,255),
					Game_Name="Let Me Out",
					Total_Levels=260,
					_shapes=new List<ShapeDraw>()
					{
						new ShapeDraw()
						{
							position=new Vector2(120,120),
							angle=0,
							scale=0.275f,
							shape_name="shape_0"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(370,50),
							angle=-100,
							scale=0.35f,
							shape_name="shape_0"
						}
					}
				});
				_game_buttons.Add(new GameSelectButton()
				{
					color = new Color(205, 165, 253, 255),
					Game_Name = "Roll The Ball",
					Total_Levels = 3660,
					_shapes = new List<ShapeDraw>()
					{
						new ShapeDraw()
						{
							position=new Vector2(100,140),
							angle=0+50,
							scale=0.3f,
							shape_name="shape_1"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(320,30),
							angle=-20,
							scale=0.35f,
							shape_name="shape_1"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(370,145),
							angle=0+10,
							scale=0.2f,
							shape_name="shape_1"
						}
					}
				});
				_game_buttons.Add(new GameSelectButton()
				{
					color = new Color(86, 238, 167, 255),
					Game_Name = "Roll The Ball 2",
					Total_Levels = 300,
					_shapes = new List<ShapeDraw>()
					{
						new ShapeDraw()
						{
							position=new Vector2(100,110),
							angle=0,
							scale=0.35f,
							shape_name="shape_2"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(320,50),
							angle=-25,
							scale=0.275f,
							shape_name="shape_2"
						}
					}
				});
				_game_buttons.Add(new GameSelectButton()
				{
					color = new Color(238, 86, 184, 255),
					Game_Name = "Infinite Loop",
					Total_Levels = 900,
					_shapes = new List<ShapeDraw>()
					{
						new ShapeDraw()
						{
							position=new Vector2(120,100),
							angle=0,
							scale=0.275f,
							shape_name="shape_3"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(370,150),
							angle=-50,
							scale=0.35f,
							shape_name="shape_3"
						}
					}
				});
				_game_buttons.Add(new GameSelectButton()
				{
					color = new Color(179, 165, 253, 255),
					Game_Name = "One Line Stroke",
					Total_Levels = 118,
					_shapes = new List<ShapeDraw>()
					{
						new ShapeDraw()
						{
							position=new Vector2(100,100),
							angle=0,
							scale=0.35f,
							shape_name="shape_0"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(370,30),
							angle= 25,
							scale=0.35f,
							shape_name="shape_0"
						}
					}
				});
				_game_buttons.Add(new GameSelectButton()
				{
					color = Color.BurlyWood,
					Game_Name = "Fill-One Line",
					Total_Levels = 500,
					_shapes = new List<ShapeDraw>()
					{
						new ShapeDraw()
						{
							position=new Vector2(100,140),
							angle=0-15,
							scale=0.35f,
							shape_name="shape_1"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(370,30),
							angle=0+25,
							scale=0.35f,
							shape_name="shape_1"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(380,145),
							angle=0-35,
							scale=0.25f,
							shape_name="shape_1"
						}
					}
				});
				_game_buttons.Add(new GameSelectButton()
				{
					color = Color.Plum,
					Game_Name = "Two Hearts",
					Total_Levels = 200,
					_shapes = new List<ShapeDraw>()
					{
						new ShapeDraw()
						{
							position=new Vector2(100,110),
							angle=0,
							scale=0.35f,
							shape_name="shape_4"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(320,50),
							angle=-25,
							scale=0.275f,
							shape_name="shape_4"
						}
					}
				});
				_game_buttons.Add(new GameSelectButton()
				{
					color = new Color( 162,204,102,255),
					Game_Name = "Block-Puzzle",
					Total_Levels = 400,
					_shapes = new List<ShapeDraw>()
					{
						new ShapeDraw()
						{
							position=new Vector2(120,100),
							angle=0,
							scale=0.275f,
							shape_name="shape_2"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(370,150),
							angle=-50,
							scale=0.35f,
							shape_name="shape_2"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(320,50),
							angle=-25,
							scale=0.275f,
							shape_name="shape_2"
						}
					}
				});
				_game_buttons.Add(new GameSelectButton()
				{
					color = new Color(86, 210, 238, 255),
					Game_Name = "Break the block",
					Total_Levels = 200,
					_shapes = new List<ShapeDraw>()
					{
						new ShapeDraw()
						{
							position=new Vector2(110,100),
							angle=0,
							scale=0.275f,
							shape_name="shape_3"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(370,150),
							angle=-50,
							scale=0.35f,
							shape_name="shape_3"
						}
					}
				});
				_game_buttons.Add(new GameSelectButton()
				{
					color = new Color(205, 165, 253, 255),
					Game_Name = "Connect",
					Total_Levels = 350,
					_shapes = new List<ShapeDraw>()
					{
						new ShapeDraw()
						{
							position=new Vector2(100,140),
							angle=0+50,
							scale=0.3f,
							shape_name="shape_1"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(320,30),
							angle=-20,
							scale=0.35f,
							shape_name="shape_1"
						}
						,
							new ShapeDraw()
						{
							position=new Vector2(370,145),
							angle=0+10,
							scale=0.2f,
							shape_name="shape_1"
						}
					}
				});
			}
			// Must run before GetGameInfo, because AddInfoTolist fills only names already present
			// and the insert loop reads every card's entry.
			if (game_information.Count==0)
			{
				for (int i=0;i<_game_buttons.Count;i++)
				{
					game_information.Add(_game_buttons[i].Game_Name, new GameInfo(_game_buttons[i].Total_Levels));
				}
			}
			// Sized to match the card list, because Draw reads rotation[i] for each card index.
			rotation = new TweenObject[_game_buttons.Count];
			if (ScreenManager._sprites.Count==0)
			{
				LoadSpriteXML("main_game");
			}

			GetGameInfo();
			base.Initialize();
		}

		/// <summary>
		/// Rows whose ModeNumber equals a card name load that game's progress; rows numbered "1" to
		/// "4" are skipped. Any card still without a stored row gets a new "0,0" row, so later
		/// level updates have a record to write to. It then loads coins and the shared new-info
		/// values.
		/// </summary>
		private void GetGameInfo()
		{
			Car_Unblock.DatabaseHelperClass database = new Car_Unblock.DatabaseHelperClass();
			var infoON = database.ReadModeInformation();
			if (infoON.Count > 0)
			{
				for (var i = 0; i < infoON.Count; i++)
				{
					if (infoON[i].ModeNumber != "1" && infoON[i].ModeNumber != "2" && infoON[i].ModeNumber != "3" && infoON[i].ModeNumber != "4")
					{
						AddInfoTolist(infoON[i].ModeNumber, infoON[i].Level);
					}
				}
			}
			for (int i = 0; i < _game_buttons.Count; i++)
			{
				if (!game_information[_game_buttons[i].Game_Name].is_set)
				{
					database.Insert(new Car_Unblock.tblMode(_game_buttons[i].Game_Name, "0,0"));
				}
			}
			GetTotalCoins();
			GetNewInfo();
		}
		/// <summary>
		/// Copies every name and value pair from the new-info table into shared_values, replacing
		/// what was there.
		/// </summary>
		private void GetNewInfo()
		{
			screenManager.shared_values.Clear();
			DatabaseHelperClass database = new DatabaseHelperClass();
			var info = database.ReadNewInformation();
			if (info.Count > 0)
			{
				for (int i = 0; i < info.Count; i++)
				{
					screenManager.shared_values.Add(info[i].Name, info[i].Value); 
				}
			}
			// The panel flag is raised only when exactly two rows were read, and in that case a
			// row named "new_game" with value "false" is inserted.
			if(info.Count==2)
			{
				is_new_game_draw = true;
				database.Insert(new tblNewInfo("new_game", "false"));
			}
		}

		/// <summary>
		/// Reads the coin total from the first row of the other-information table; an empty string
		/// counts as 0. With no rows, or if reading or converting throws, TotalCoins keeps its
		/// previous value.
		/// </summary>
		private void GetTotalCoins()
		{
			try
			{
				IList<Roll_the_ball.tblInfo> infoON = null;
				Roll_the_ball.DatabaseHelperClass database = new Roll_the_ball.DatabaseHelperClass();
				infoON = database.ReadOtherInformation();
				if (infoON.Count > 0)
				{
					if (infoON[0].TotalCoin != "")
						screenManager.TotalCoins = Convert.ToInt32(infoON[0].TotalCoin);
					else
						screenManager.TotalCoins = 0;
				}
			}
			catch (Exception e) { }
		}
		/// <summary>
		/// The level string holds "cleared,stars", so "12,30" sets 12 cleared levels and 30 stars
		/// and marks the entry as loaded. Names with no card are ignored.
		/// </summary>
		private void AddInfoTolist(string modeNumber, string level)
		{

			if (game_information.ContainsKey(modeNumber))
			{
				string[] level_info = level.Split(new char[] { ',' });
				game_information[modeNumber].clearedLevels = Convert.ToInt32(level_info[0]);
				game_information[modeNumber].earned_stars = Convert.ToInt32(level_info[1]);
				game_information[modeNumber].is_set = true;
			}
		}
		/// <summary>
		/// Runs each time the screen is shown: clears the chosen game, scrolls back to the top,
		/// clears the pressed card, and restarts the icon tweens.
		/// </summary>
		public override void ReInitialize()
		{
			LoadingScreen.game_index = -1;
			gesture_y = 0;
			// Leaves about two and a half cards of travel unused at the end; with 10 cards this is
			// -(7.5 × 210) = -1575.
			down_boundary = -((_game_buttons.Count-2.5f) * 210);
			clicked_button_number = -1;
			for (int i = 0; i < rotation.Length; i++)
			{

				rotation[i] = new TweenObject();
				rotation[i].Equation = TweenEquations.easeInOutBounce;
				rotation[i].Location = new Vector2(0, 0);
				// Each icon tweens from 0 toward 90 over 1.2 to 1.9 seconds (Next(12, 20) returns
				// 12 to 19) and swings back and forth up to 1000 times with 0.1 s pauses; Draw
				// reads Location.X as the rotation in degrees, so icons rock out of step with one
				// another.
				Tween.to(rotation[i], 0, 0.1f * ran.Next(12, 20)).target(90).repeatYoyo(1000, 0.1f).start(screenManager.tweenManager);
			}
			base.ReInitialize();
		}
		
		/// <summary>
		/// Builds a non-cancelable dialog. "Update Now" opens the store page for this package only
		/// when some activity can handle the market intent; "May be later" restores full-screen
		/// mode.
		/// </summary>
		private void NewVersionPopUp()
		{
			Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(Activity1._instance);
			alert.SetTitle("Update Available");
			alert.SetMessage("We recommend you to update the game to the latest version for getting new levels and features.");
			alert.SetPositiveButton("Update Now", (senderAlert, args) =>
			{
				var uri = Android.Net.Uri.Parse("market://details?id=" + Activity1._instance.ApplicationContext.PackageName);
				var intent = new Android.Content.Intent(Android.Content.Intent.ActionView, uri);
				if (Activity1._instance.PackageManager.QueryIntentActivities(intent, 0).Count > 0)
					Activity1._instance.StartActivity(intent);
			});

			alert.SetCancelable(false);
			alert.SetNegativeButton("May be later", (senderAlert, args) =>
			{
				screenManager.Do_full_screen();
			});

			// The dialog is shown through RunOnUiThread because Android views must be shown from
			// the UI thread, not from the game loop.
			screenManager._activiy.RunOnUiThread(() =>
			{
				alert.Show();
			});
		}
		

		public override void Update(GameTime gameTime)
		{
			// The flag is cleared before the dialog opens, so it appears once per report.
			if (ScreenManager.isNewVersionAvailable)
			{
				ScreenManager.isNewVersionAvailable = false;
				NewVersionPopUp();
			}


			clicked_button.Update();
			// Outside the resting range the scroll eases back 5 pixels per frame and stops exactly
			// on the boundary: from 22 it goes 17, 12, 7, 2, then 0.
			if (gesture_y < down_boundary)
			{
				if (gesture_y + 5 < down_boundary)
				{
					gesture_y += 5;
				}
				else
				{
					gesture_y = down_boundary;
				}
			}
			if (gesture_y > 0)
			{
				if (gesture_y - 5 > 0)
				{
					gesture_y -= 5;
				}
				else
				{
					gesture_y = 0;
				}
			}
			// Drains every queued gesture this frame, except that a tap handled while the new-game
			// panel is open exits the loop and leaves the rest for the next Update.
			while (TouchPanel.IsGestureAvailable)
			{
				gesture = TouchPanel.ReadGesture();
				if (gesture.GestureType == GestureType.Tap)
				{
					if (is_new_game_draw)
					{
						// The small square is the panel's close button; it hides the panel without
						// choosing a game.
						if (screenManager.checkPoints(new Rectangle(409, 210, 45, 45)))
						{
							is_new_game_draw = false;
						}
						else if (screenManager.checkPoints(new Rectangle(300, 382, ScreenManager._sprites["play"]._source.Width, ScreenManager._sprites["play"]._source.Height)))
						{
							is_new_game_draw = false;

							int index = _game_buttons.Count - 1;
							screenManager.Click();
							LoadingScreen.game_index = index;
							Analytics.CrossAnalytics.Current.TrackEvent("Game Selected", _game_buttons[index].Game_Name);
							clicked_button_number = index;
							clicked_button.SetImage("game_select_button", 1f);
							// Starts the pressed-card animation whose current scale Draw applies
							// to the chosen card.
							clicked_button.Click(15, false, true);
						}
						break;
					}
					else
					{
						for (int i = 0; i < _game_buttons.Count; i++)
						{
							// Uses the same layout as Draw: x centers a 420-wide card, and y is
							// 200 + i × 210 + scroll. If Device_Width is 480 and the scroll is
							// -100, card 2 spans x 30 to 450 and y 500 to 691. The 19-pixel gap
							// below each card hits nothing, and only the first hit card counts.
							if (screenManager.checkPoints((new Rectangle((Device_Width - 420) / 2, 200 + i * 210 + (int)gesture_y, 420, 191))))
							{
								screenManager.Click();
								LoadingScreen.game_index = i;
								Analytics.CrossAnalytics.Current.TrackEvent("Game Selected", _game_buttons[i].Game_Name);
								clicked_button_number = i;
								clicked_button.SetImage("game_select_button", 1f);
								clicked_button.Click(15, false, true);
								break;
							}
						}
					}
				}
				else if (gesture.GestureType == GestureType.VerticalDrag)
				{
					if (!is_new_game_draw)
					{
						// A drag may overshoot the resting range by 30 pixels at either end; the
						// spring-back code above then pulls it inside over the next frames.
						gesture_y += gesture.Delta.Y;
						if (gesture_y > 30)
						{
							gesture_y = 30;
						}
						if (gesture_y < down_boundary - 30)
						{
							gesture_y = down_boundary - 30;
						}
					}
				}
			}
			base.Update(gameTime);
		}
		/// <summary>
		/// One tween per card, recreated in ReInitialize; its Location.X is the icon angle in
		/// degrees.
		/// </summary>
		TweenObject[] rotation;
		public override void Draw(GameTime gameTime)
		{
			// Clears the background first, because cards are drawn over it and the header and
			// footer bands are then drawn over the cards.
			spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, Device_Height), ColorUpdate(248, 249, 205, 255));

			float draw_y = gesture_y; 
			string temp;
			for (int i = 0; i < _game_buttons.Count; i++)
			{
				// The pressed card repeats the normal layout but multiplies every scale by the
				// button's current scale, so the whole card pulses while its click runs.
				if (clicked_button_number == i)
				{


					_game_buttons[i].Draw(spriteBatch, new Vector2((Device_Width - 420) / 2, 200 + i * 210 + draw_y), clicked_button.GetScale().X);

					// Centers the name inside a 200-pixel area that starts 170 pixels into the
					// card, using the measured width at the drawn scale.
					spriteBatch.DrawString(gameFont, _game_buttons[i].Game_Name, new Vector2((Device_Width - 420) / 2 + 170 + (200 - 0.6f * clicked_button.GetScale().X * gameFont.MeasureString(_game_buttons[i].Game_Name).X) / 2, 185 + i * 210 + 100 + draw_y), Color.White, 0f, new Vector2(0, 0), 0.6f * clicked_button.GetScale().X, SpriteEffects.None, 0);

					int offset_x = -12;
					int offset_y = 0;
					// A 35% black copy drawn 5 pixels right and down acts as the icon's shadow.
					// The "game_" + index sprite must exist in _sprites for every card.
					spriteBatch.Draw(sprite_sheet, new Vector2((Device_Width - 420) / 2 + 45 + offset_x + 5, 200 + i * 210 + 33 + 5 + offset_y + draw_y), ScreenManager._sprites["game_" + i]._source, Color.Black * 0.35f, MathHelper.ToRadians(rotation[i].Location.X), new Vector2(10, 10), 1.25f * clicked_button.GetScale().X, SpriteEffects.None, 0);
					spriteBatch.Draw(sprite_sheet, new Vector2((Device_Width - 420) / 2 + 45 + offset_x, 200 + i * 210 + 33 + offset_y + draw_y), ScreenManager._sprites["game_" + i]._source, Color.White, MathHelper.ToRadians(rotation[i].Location.X), new Vector2(10, 10), 1.25f * clicked_button.GetScale().X, SpriteEffects.None, 0);

					spriteBatch.Draw(sprite_sheet, new Vector2((Device_Width - 420) / 2 + 2 + ScreenManager._sprites["pin"]._source.Width / 2 + offset_x, 187 + i * 210 + ScreenManager._sprites["pin"]._source.Height / 2 + offset_y + draw_y), ScreenManager._sprites["pin"]._source, Color.White, 0, ScreenManager._sprites["pin"].center, 0.3f * clicked_button.GetScale().X, SpriteEffects.None, 0);
					spriteBatch.DrawString(gameFont, game_information[_game_buttons[i].Game_Name].clearedLevels + "/" + game_information[_game_buttons[i].Game_Name].totalLevels, new Vector2((Device_Width - 420) / 2 + 120, 200 + 20 + i * 210 + draw_y), Color.White, 0f, new Vector2(0, 0), 0.25f * clicked_button.GetScale().X, SpriteEffects.None, 0);

					spriteBatch.Draw(sprite_sheet, new Vector2((Device_Width - 420) / 2 + 242, 200 + 10 + 147 + i * 210 + draw_y), ScreenManager._sprites["game_star"]._source, Color.White, 0, ScreenManager._sprites["game_star"].center, 0.55f * clicked_button.GetScale().X, SpriteEffects.None, 0);
					// The star maximum is three per level, so 260 levels show a total of 780.
					spriteBatch.DrawString(gameFont, game_information[_game_buttons[i].Game_Name].earned_stars + "/" + (game_information[_game_buttons[i].Game_Name].totalLevels * 3), new Vector2((Device_Width - 420) / 2 + 260, 200 + 147 + i * 210 + draw_y), Color.White, 0f, new Vector2(0, 0), 0.3f * clicked_button.GetScale().X, SpriteEffects.None, 0);

				}
				else
				{



					_game_buttons[i].Draw(spriteBatch, new Vector2((Device_Width - 420) / 2, 200 + i * 210 + draw_y), 1f);

					spriteBatch.DrawString(gameFont, _game_buttons[i].Game_Name, new Vector2((Device_Width - 420) / 2 + 170 + (200 - 0.6f * gameFont.MeasureString(_game_buttons[i].Game_Name).X) / 2, 185 + i * 210 + 100 + draw_y), Color.White, 0f, new Vector2(0, 0), 0.6f, SpriteEffects.None, 0);

					int offset_x = -12;
					int offset_y = 0;
					spriteBatch.Draw(sprite_sheet, new Vector2((Device_Width - 420) / 2 + 45 + offset_x + 5, 200 + i * 210 + 33 + 5 + offset_y + draw_y), ScreenManager._sprites["game_" + i]._source, Color.Black * 0.35f, MathHelper.ToRadians(rotation[i].Location.X), new Vector2(10, 10), 1.25f, SpriteEffects.None, 0);
					spriteBatch.Draw(sprite_sheet, new Vector2((Device_Width - 420) / 2 + 45 + offset_x, 200 + i * 210 + 33 + offset_y + draw_y), ScreenManager._sprites["game_" + i]._source, Color.White, MathHelper.ToRadians(rotation[i].Location.X), new Vector2(10, 10), 1.25f, SpriteEffects.None, 0);

					spriteBatch.Draw(sprite_sheet, new Vector2((Device_Width - 420) / 2 + 2 + ScreenManager._sprites["pin"]._source.Width / 2 + offset_x, 187 + i * 210 + ScreenManager._sprites["pin"]._source.Height / 2 + offset_y + draw_y), ScreenManager._sprites["pin"]._source, Color.White, 0, ScreenManager._sprites["pin"].center, 0.3f, SpriteEffects.None, 0);
					spriteBatch.DrawString(gameFont, game_information[_game_buttons[i].Game_Name].clearedLevels + "/" + game_information[_game_buttons[i].Game_Name].totalLevels, new Vector2((Device_Width - 420) / 2 + 120, 200 + 20 + i * 210 + draw_y), Color.White, 0f, new Vector2(0, 0), 0.25f, SpriteEffects.None, 0);

					spriteBatch.Draw(sprite_sheet, new Vector2((Device_Width - 420) / 2 + 242, 200 + 10 + 147 + i * 210 + draw_y), ScreenManager._sprites["game_star"]._source, Color.White, 0, ScreenManager._sprites["game_star"].center, 0.55f, SpriteEffects.None, 0);
					spriteBatch.DrawString(gameFont, game_information[_game_buttons[i].Game_Name].earned_stars + "/" + (game_information[_game_buttons[i].Game_Name].totalLevels * 3), new Vector2((Device_Width - 420) / 2 + 260, 200 + 147 + i * 210 + draw_y), Color.White, 0f, new Vector2(0, 0), 0.3f, SpriteEffects.None, 0);
				}
			}

			// Repainting the top 180 pixels hides cards scrolled above the list, which keeps the
			// title readable.
			spriteBatch.Draw(screenManager.blank, new Rectangle(0, 0, Device_Width, 180), ColorUpdate(248, 249, 205, 255));

			spriteBatch.DrawString(gameFont, "Choose Puzzle", new Vector2((Device_Width - 0.8f * gameFont.MeasureString("Choose Puzzle").X) / 2, 60 + 40), Color.Gray, 0f, new Vector2(0, 0), 0.8f, SpriteEffects.None, 0);

			// The footer band covers cards that reach below y 720.
			spriteBatch.Draw(screenManager.blank, new Rectangle(0, 720, Device_Width, 80), ColorUpdate(255, 233, 217, 255));

			temp = "Enjoy Puzzles Everyday";
			spriteBatch.DrawString(gameFont, temp, new Vector2((Device_Width - 0.5f * gameFont.MeasureString(temp).X) / 2, 740 + 5), Color.Gray, 0f, new Vector2(0, 0), 0.5f, SpriteEffects.None, 0);

			spriteBatch.Draw(screenManager.coin_back, new Vector2(400, 40), null, Color.Gray, 0, new Vector2(133, 40), 0.4f, SpriteEffects.None, 0);
			spriteBatch.Draw(screenManager.coin, new Vector2(346, 41), null, Color.White, 0, new Vector2(43, 53), 0.4f, SpriteEffects.None, 0);
			spriteBatch.Draw(screenManager.add_button, new Vector2(438, 40), null, Color.White, 0, new Vector2(28, 30), 0.5f, SpriteEffects.None, 0);
			// Centers the coin count in an 80-pixel area beginning at x 354, beside the coin icon.
			spriteBatch.DrawString(gameFont, screenManager.TotalCoins + "", new Vector2(354 + (80 - 0.375f * gameFont.MeasureString(screenManager.TotalCoins + "").X) / 2, 27), Color.White, 0f, new Vector2(0, 0), 0.375f, SpriteEffects.None, 0);

			// Drawn last so the new-game panel covers the list, header and footer.
			if (is_new_game_draw)
			{
				NewGameScreen.Instance.Draw(gameTime);
			}
			base.Draw(gameTime);
		}

		/// <summary>
		/// Call only while LoadingScreen.game_index holds a valid card index; ReInitialize sets it
		/// to -1 and a tap sets it. It adds one cleared level and the given stars, then saves the
		/// new "cleared,stars" string under the game's name.
		/// </summary>
		internal void UpdateLevel(int earned_stars)
		{
			string game_name=_game_buttons[LoadingScreen.game_index].Game_Name;

			game_information[game_name].clearedLevels++;
			game_information[game_name].earned_stars += earned_stars;
			Car_Unblock.DatabaseHelperClass database = new Car_Unblock.DatabaseHelperClass();
			database.UpdateGameLevels(game_information[game_name].clearedLevels+","+game_information[game_name].earned_stars, game_name);
			// Sends an analytics event at every tenth cleared level, for example when the count
			// goes from 19 to 20.
			if(game_information[game_name].clearedLevels%10==0)
			{
				Analytics.CrossAnalytics.Current.TrackEvent(game_name + "Levels", game_information[game_name].clearedLevels + "");
			}
		}
	}
}

/*
 * Runs one level of a 6x6 sliding-car puzzle: ReInitialize loads the level and resets state,
 * Update turns touch and gesture input into selecting, dragging and dropping cars, and Draw
 * renders the board from the static matrix. A single-touch press hit-tests the grid in checkPoint,
 * and checkCarSelection lifts the touched car out of the matrix. Each frame, updateMovingCar
 * slides the lifted car by the last gesture's delta while carIntersection and the board edges
 * allow it, then snaps it back into a cell once the touch is released. When checkforClearWay finds
 * the rows above the red car free of blocking codes, the red car is animated upward and
 * caParkedout rates the time, saves progress and opens the summary screen.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using SplashScreen = OneTouchDraw.SplashScreen;

namespace Car_Unblock
{
	/// <summary>
	/// There is a single instance, reached through Instance; the board (matrix), levelNumber,
	/// levelNo and moveCount are static, so they are shared outside the instance.
	/// </summary>
	internal sealed class GamePlay : GameScreen
	{
		private GamePlay ()
		{
			isTopAddAvailable = false;
			isBottomAddAvailable = true;
			// ReInitialize replaces this gesture set with one that also includes DoubleTap.
			myGestureType = GestureType.Tap | GestureType.FreeDrag | GestureType.PinchComplete;
		}
		
		/// <summary>
		/// Created on first access and reused afterward, so per-level fields keep their values
		/// across screen switches until ReInitialize resets them.
		/// </summary>
		public static GamePlay Instance {
			get {
				if (gamePage == null) {
					gamePage = new GamePlay ();
				}
				return gamePage;
			}
		}
		
		public override void ReInitialize ()
		{
           
			// While the splash is showing, no music is started here.
			if (!SplashScreen.isSplash) {
				AudioManager.PlayMusic ("bg", true);
			}
			myGestureType = GestureType.Tap | GestureType.DoubleTap | GestureType.FreeDrag | GestureType.PinchComplete;
			moveCount = 0;
			a = 0;
			isGameSummaryPage = false;
			isPointFound = false;
			isDragged = false;
			isMoveCar = false;
			xyz = false;
			completeLevel = false;
			

			//Initializations
			
			gpX = 40;
			gpY = 200;
		
	
			// Integer division gives (480 - 80) / 6 = 66; the height uses gpX as well, so cells
			// are 66x66 squares and the grid spans 396 px from (40, 200).
			spriteWidth = (480 - (2 * gpX)) / colm;
			spriteHeight = (480 - (2 * gpX)) / row;
		

			// levelNumber is the index across all modes, with 65 levels per mode; after the level
			// is loaded, levelNo becomes the number within the mode (for example ModeNumber 1 and
			// levelNumber 70 give levelNo 5).
			levelNo = levelNumber;
			Level_Matrix.getLevel (levelNo);
			levelNo -= 65 * LevelPage.ModeNumber;

			base.ReInitialize ();
            
			moveCount = 0;
			previousCol = -1;
			previousRow = -1;
			currentCol = -1;
			currentRow = -1;
			timer = 0;
			// This runs after the level has been loaded so that red_Row points into the new board.
			updateRedCarRowCol ();
			// Any integer modulo 1 is 0, so an interstitial is requested on every
			// reinitialization.
			if (levelNumber % 1 == 0) { 
				screenManager.requestInterstitial = true;
			}
		}
		
		#region Load Image
		
		public override void LoadContent ()
		{             
			//Clean up however you must call base so that all loaded
			//content gets removed
			base.LoadContent ();
		}

		/// <summary>
		/// The progress counter is advanced after each of the first two loads, and the sprite sheet
		/// is stored on MainPage, where every draw call in this class reads it.
		/// </summary>
		internal void LoadImages ()
		{
			backimage= LoadAsset<Texture2D> ("Car_Unblock\\backimage");
			LoadingScreen.progress_value++;
			bg = LoadAsset<Texture2D> ("Car_Unblock\\board");
			LoadingScreen.progress_value++;
			top_header = LoadAsset<Texture2D> ("Car_Unblock\\top_header");
			help_page = screenManager.LoadImageUsingStream ("help_page.jpg");
			MainPage.Instance.sprite_sheet = screenManager.LoadImageUsingStream ("car_unblock.png");

		}
		
		#endregion
		
		public override void SetAdRectangle ()
		{
			// Reserves a 480x50 strip at y = 750 for the bottom ad, which the constructor enabled.
			screenManager.adProviderRectangle = this.Rectangle (0, 750, 480, 50);
			base.SetAdRectangle ();
		}
		
		#region Draw
		
		public override void Draw (GameTime gameTime)
		{
			if (SplashScreen.isSplash) {
				SplashScreen.Instance.Draw (gameTime);
			} else {
				// The background is drawn in two pieces: the top area is copied 1:1, and the area
				// below y = 640 is filled from source rows starting at 700.
				spriteBatch.Draw (backimage, Rectangle (0, 0, Device_Width, Device_Height), Rectangle (0, 0, Device_Width, Device_Height), Color.White);
				spriteBatch.Draw (backimage, Rectangle (0, 640, Device_Width, Device_Height - 640), Rectangle (0, 700, Device_Width, Device_Height - 700), Color.White);
				spriteBatch.Draw (bg, Rectangle (0,160,480,480), Color.White);
				// Draw order matters: placed cars first, then the exit animation, then the lifted
				// car on top of everything on the board.
				drawMatrix ();
				caParkedout ();
				drawMovingcar ();
			
				spriteBatch.Draw (MainPage.Instance.sprite_sheet, this.Vector2 (150, 165), ScreenManager._sprites ["texture_1"]._source, Color.White);
				spriteBatch.Draw (top_header, Vector2 ((Device_Width - top_header.Width) / 2, 0), Color.White);

				// The four bottom buttons sit at x = 40, 140, 240, 340; their index i matches the
				// cases in UpdateButtons.
				for (int i = 0; i < 4; i++) {
					spriteBatch.Draw (MainPage.Instance.sprite_sheet, this.Vector2 (40 + i * 100, 605), ScreenManager._sprites ["texture_" + (i + 6)]._source, Color.White);
				}


				// The previous-level arrow is shown only when a lower level exists in this mode
				// (the first level of a mode is 65 * ModeNumber + 1).
				if (levelNumber > 65 * LevelPage.ModeNumber + 1) {
					spriteBatch.Draw (MainPage.Instance.sprite_sheet, Vector2 (45, 45), ScreenManager._sprites ["texture_3"]._source, Color.White);
				}

				// The next-level arrow is shown only below the highest unlocked level of the mode,
				// which MainPage.LevelNumber holds.
				if (levelNumber < 65 * LevelPage.ModeNumber  + MainPage.LevelNumber [LevelPage.ModeNumber]) {
					spriteBatch.Draw (MainPage.Instance.sprite_sheet, Vector2 (155, 45), ScreenManager._sprites ["texture_2"]._source, Color.White);
				}
				spriteBatch.DrawString (ArialFont, DisplayTimer(timer), Vector2 ((Device_Width - ArialFont.MeasureString (DisplayTimer (timer)).X) / 2 + 5, 138), Color.White);

				// The level number and the move count are each centered in a 55 px wide box,
				// starting at x = 90 and x = 340.
				spriteBatch.DrawString (ArialFont, (levelNo).ToString (), Vector2 (90 + (55 - ArialFont.MeasureString ((levelNo).ToString ()).X) / 2, 55), Color.White);
				spriteBatch.DrawString (ArialFont, moveCount.ToString (), Vector2 (340 + (55 - ArialFont.MeasureString (moveCount.ToString ()).X) / 2, 55), Color.White);
			}
			base.Draw (gameTime);
		}

		/// <summary>
		/// Formats whole seconds as mm:ss with zero padding; for example 75.4 gives min 1 and sec
		/// 15, so "01:15", and 605 gives "10:05". Minutes are not capped, so 6000 s gives "100:00".
		/// </summary>
		public string DisplayTimer(float timer)
		{
			int min = (int)(timer) / 60;
			int sec = (int)(timer) - min * 60;
			string timeText = "";
			if (min < 10) {
				if (sec > 9) {
					timeText = "0" + min + ":" + sec;
				} else {
					timeText = "0" + min + ":0" + sec;
				}
			} else {
				if (sec > 9) {
					timeText = min + ":" + sec;
				} else {
					timeText = min + ":0" + sec;
				}
			}
			return timeText;
		}
		#endregion
		
		#region Update
		
		public override void Update (GameTime gameTime)
		{
			if (SplashScreen.isSplash) {
				// The first update after the splash clears the flag and switches to MainPage, so
				// the splash is passed through only once.
				SplashScreen.isSplash = false;
				screenManager.setCurrentScreen (MainPage.Instance, false);
			} else {
				if (!completeLevel)
				{
	                // The clock stops once the level is complete, so the time the stars are rated
	                // on excludes the exit animation.
	                timer += (float)gameTime.ElapsedGameTime.TotalSeconds;
				}
				TouchCollection touchCollection = TouchPanel.GetState ();
				if (touchCollection.Count == 1) {
					TouchLocation touchLocation = touchCollection [0];
					if (touchLocation.State == TouchLocationState.Pressed) {					
						// A new press selects a car only when no drag is in progress and no car is
						// already lifted (xyz); touch coordinates are converted to world space
						// through the camera first.
						if (!isDragged && !xyz) {
							Vector2 posvec=screenManager._camera.ScreenToWorld(touchLocation.Position);
							checkPoint ((Convert.ToInt32(posvec.X)), Convert.ToInt32(posvec.Y));
							checkCarSelection ();
						}
						// isDragged is set on every press, even one that hits no car, and stays
						// true until release; dropping a car in updateMovingCar waits for it to be
						// false.
						isDragged = true;
					}	
					if (touchLocation.State == TouchLocationState.Released) {
						isDragged = false;
						isVertical = false;
						isHorizontal = false;
					}
				}

				// All pending gestures are drained each frame, and the last one stays in the
				// gesture field, where updateMovingCar reads its delta.
				while (TouchPanel.IsGestureAvailable) {
					gesture = TouchPanel.ReadGesture ();
					// A tap on the ad stops gesture processing for the rest of this frame.
					if (screenManager.isClickOnAdd ()) {
						break;
					}
					// Taps on the arrows and buttons are ignored while the exit animation runs.
					if (completeLevel == false) {
						switch (gesture.GestureType) {
						case GestureType.Tap:
							if (screenManager.checkPoints (Rectangle (45, 45, ScreenManager._sprites ["texture_3"]._source.Width , ScreenManager._sprites ["texture_3"]._source.Height))) {
								if (levelNumber > 65 * LevelPage.ModeNumber  + 1) {
									
	                                AudioManager.PlayEffect("click");
									levelNumber--;
									
									ReInitialize ();
									
								}
							} else if (screenManager.checkPoints (Rectangle (155, 45, ScreenManager._sprites ["texture_2"]._source.Width , ScreenManager._sprites ["texture_2"]._source.Height))) {
								if(levelNumber<65 * LevelPage.ModeNumber + MainPage.LevelNumber [LevelPage.ModeNumber]) {
									AudioManager.PlayEffect("click");
									
									levelNumber++;
									
									ReInitialize ();
									
								}
							} else {
								for (int i = 0; i < 4; i++) {
									if (screenManager.checkPoints (Rectangle (40 + i * 100, 605, ScreenManager._sprites ["texture_" + (i + 6)]._source.Width , ScreenManager._sprites ["texture_" + (i + 6)]._source.Height))) {
										AudioManager.PlayEffect("click");
										UpdateButtons (i);
										break;
									}
								}
							}
							break;
						}
					}
				}

				// The completion check runs after the move update, so a car dropped this frame is
				// already back in the matrix before the path is tested.
				updateMovingCar (gameTime);
				if (!completeLevel && checkforClearWay () && !isDragged) {
					AudioManager.PlaySound("move_car");
					completeLevel = true;
					isMoveCar = false;
					// The red car's position is snapped to its cell and its cell is emptied, so
					// drawMatrix stops drawing it and caParkedout takes over the drawing.
					carPosition.X = gpX + red_Col * spriteWidth;	
					carPosition.Y = gpY + red_Row * spriteHeight;	
					matrix [red_Row, red_Col] = 0;
				}
			}
			
			base.Update (gameTime);
		}
		
		#endregion
		
		/// <summary>
		/// The red car leaves upward; only rows above red_Row are checked, in columns 0, 1 and 2,
		/// each against its own list of codes. In column 2 any code from 1 to 11 except 5 blocks.
		/// With red_Row 0 there are no rows to check, so the result is true.
		/// </summary>
		private bool checkforClearWay ()
		{
			
			for (int i = 0; i < 6; i++) {
				if (i < red_Row) {
					if (matrix [i, 0] == 6 || matrix [i, 0] == 9) {
						return false;
					}
				}
			}
			
			for (int i = 0; i < 6; i++) {
				if (i < red_Row) {
					if (matrix [i, 1] == 3 || matrix [i, 1] == 6 || matrix [i, 1] == 9 || matrix [i, 1] == 11) {
						return false;
					}
				}
			}
			
			for (int i = 0; i < 6; i++) {
				if (i < red_Row) {
					if (matrix [i, 2] == 1 || matrix [i, 2] == 2 || matrix [i, 2] == 3 || matrix [i, 2] == 4 || matrix [i, 2] == 6 || matrix [i, 2] == 7 || matrix [i, 2] == 8 || matrix [i, 2] == 9 || matrix [i, 2] == 10 || matrix [i, 2] == 11) {
						return false;
					}
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// Scans column 2 for code 5; if there are several matches, the lowest wins, and if there
		/// are none, red_Row and red_Col keep their old values.
		/// </summary>
		private void updateRedCarRowCol ()
		{
			for (int i = 0; i <= 5; i++) {
				if (matrix [i, 2] == 5) {
					red_Row = i;
					red_Col = 2;
				}
			}
		}
		
        private void UpdateButtons (int i)
		{
			switch (i) {
			case 0://open help page
				screenManager.setCurrentScreen (Help.Instance, true);
				break;			
			case 1:
				screenManager.setCurrentScreen (MessagePopUp.Instance, true);
				break;
			case 2: //levelreset   
				ReInitialize ();
				break;
			case 3:
				// Undo is one step only: it needs both the origin and the destination of the last
				// move, clears the destination cell, puts the piece code back at its origin and
				// then forgets both, so a second press does nothing.
				if (currentRow != -1 && currentCol != -1 && previousRow != -1 && previousCol != -1) {
					moveCount--;
					matrix [currentRow, currentCol] = 0;
					matrix [previousRow, previousCol] = previousMatrixValue;
					currentCol = -1;
					previousCol = -1;
					previousRow = -1;
					currentRow = -1;
				}
				break;
			

			}
		}
		
		/// <summary>
		/// Walks the cells row by row and treats each non-empty cell as covering its sprite's pixel
		/// size from the cell's top-left corner; the first piece containing the point wins and
		/// stops both loops.
		/// </summary>
		public void checkPoint (int point_X, int point_Y)
		{
			for (int i = 0; i <= 5; i++) {
				for (int j = 0; j <= 5; j++) {
					x = gpX + j * spriteWidth;
					y = gpY + i * spriteHeight;
					if (matrix [i, j] != 0) {
						int rowChunk = 0;
						int colmChunk = 0;
						// The span comes from the sprite's shape: a wider sprite covers one row
						// and width / height columns (for example 132x66 gives 2 columns);
						// otherwise it covers height / width rows and one column.
						if (ScreenManager._sprites ["game_" + matrix [i, j]]._source.Width > ScreenManager._sprites ["game_" + matrix [i, j]]._source.Height) {
							rowChunk = 1;
							colmChunk = ScreenManager._sprites ["game_" + matrix [i, j]]._source.Width / ScreenManager._sprites ["game_" + matrix [i, j]]._source.Height;
						} else {
							rowChunk = ScreenManager._sprites ["game_" + matrix [i, j]]._source.Height / ScreenManager._sprites ["game_" + matrix [i, j]]._source.Width;
							colmChunk = 1;
						}
						if (Rectangle (x, y, ScreenManager._sprites ["game_" + matrix [i, j]]._source.Width, ScreenManager._sprites ["game_" + matrix [i, j]]._source.Height).Contains (point_X, point_Y)) {
							found_Row = i;
							found_Col = j;
							found_RowMultiple = rowChunk;
							found_ColMultiple = colmChunk;
							isPointFound = true;
							if (isPointFound) {
								break;
							}
						}
					}
				}
				// On a hit, any car still flagged as moving is cancelled before checkCarSelection
				// decides whether to lift the new one.
				if (isPointFound) {
					isMoveCar = false;
					break;
				}
			}
		}
		
		/// <summary>
		/// Only pieces that span more than one cell along one axis are lifted, horizontally or
		/// vertically; a piece with equal spans is not selected. isPointFound is cleared in every
		/// case, so each hit is used once.
		/// </summary>
		public void checkCarSelection ()
		{
			if (isPointFound) {
				if (found_ColMultiple > found_RowMultiple) {
					if (found_ColMultiple >1) {
						isMoveCar = true;
						CarRow = found_Row;
						CarCol = found_Col;
						CarRowMultiple = found_RowMultiple;
						CarColMultiple = found_ColMultiple;
						carPosition.X =  gpX + CarCol * spriteWidth;
						carPosition.Y =  gpY + CarRow * spriteHeight;
						carType = matrix [CarRow, CarCol];
					
						movingCar_width = ScreenManager._sprites ["game_" + matrix [CarRow, CarCol]]._source.Width;
						movingCar_height = ScreenManager._sprites ["game_" + matrix [CarRow, CarCol]]._source.Width;

						// The lifted car is removed from the matrix so carIntersection does not
						// collide it with itself; its origin and code are kept for undo and for
						// the drop.
						matrix [CarRow, CarCol] = 0;
						xyz = true;
						previousRow = CarRow;
						previousCol = CarCol;
						previousMatrixValue = carType;
						isHorizontal = true;
						isVertical = false;
					}
				} else if (found_RowMultiple > found_ColMultiple) {
					if (found_RowMultiple > 1) {
						isMoveCar = true;
						CarRow = found_Row;
						CarCol = found_Col;
						CarRowMultiple = found_RowMultiple;
						CarColMultiple = found_ColMultiple;
						carPosition.X =  gpX + CarCol * spriteWidth;
						carPosition.Y =  gpY + CarRow * spriteHeight;
						carType = matrix [CarRow, CarCol];
						matrix [CarRow, CarCol] = 0;
						xyz = true;
						previousRow = CarRow;
						previousCol = CarCol;
						previousMatrixValue = carType;
						isHorizontal = false;
						isVertical = true;
					}
				}
				isPointFound = false;
			}
		}
		
		/// <summary>
		/// Tests the candidate rectangle against every non-empty cell's sprite rectangle; the
		/// lifted car is not in the matrix at that point, so only the other cars can block it.
		/// </summary>
		public bool carIntersection (int point_X, int point_Y, int moveCar_width, int moveCar_Height)
		{
			for (int i = 0; i <= 5; i++) {
				for (int j = 0; j <= 5; j++) {
					x = gpX + j * spriteWidth;
					y = gpY + i * spriteHeight;
					if (matrix [i, j] != 0) {
					
						if (Rectangle (x, y, ScreenManager._sprites ["game_" + matrix [i, j]]._source.Width, ScreenManager._sprites ["game_" + matrix [i, j]]._source.Height).Intersects (Rectangle (point_X, point_Y, moveCar_width, moveCar_Height))) {
							return true;
						}
					}
				}
			}
			return false;
		}
		
		/// <summary>
		/// Moves the lifted car by the last gesture's delta, but only if the moved rectangle hits
		/// no placed car and does not cover a point 1 px beyond the board edge: x = 441 or 39 for
		/// horizontal moves, y = 6 * 66 + 200 + 1 = 597 or 199 for vertical ones.
		/// </summary>
		public void updateMovingCar (GameTime gameTime)
		{
			float change = 0;
			if (isMoveCar) {
				int val = 1;
				switch (gesture.GestureType) {
				case GestureType.FreeDrag:
					// A FreeDrag on a vertical car jumps to the vertical branch, so that car
					// follows the drag's Y delta instead of its X delta.
					if (CarRowMultiple > CarColMultiple)
						goto case GestureType.PinchComplete;
					change = gesture.Delta.X;
					if (!carIntersection ((Convert.ToInt32 (carPosition.X + change)), Convert.ToInt32 (carPosition.Y), ScreenManager._sprites ["game_" + carType]._source.Width, ScreenManager._sprites ["game_" + carType]._source.Height)) {
						if (!Rectangle (Convert.ToInt32 (carPosition.X + change), Convert.ToInt32 (carPosition.Y), ScreenManager._sprites ["game_" + carType]._source.Width, ScreenManager._sprites ["game_" + carType]._source.Height).Contains (480 + val - gpX, Convert.ToInt32 (carPosition.Y))) {
							if (!Rectangle (Convert.ToInt32 (carPosition.X + change), Convert.ToInt32 (carPosition.Y), ScreenManager._sprites ["game_" + carType]._source.Width, ScreenManager._sprites ["game_" + carType]._source.Height).Contains (gpX - val, Convert.ToInt32 (carPosition.Y))) {
								carPosition.X += change;	

							}
						}
					}
					break;
				case GestureType.PinchComplete:
					change = gesture.Delta.Y;
					if (!carIntersection ((Convert.ToInt32 (carPosition.X)), Convert.ToInt32 (carPosition.Y + change), ScreenManager._sprites ["game_" + carType]._source.Width, ScreenManager._sprites ["game_" + carType]._source.Height)) {
						if (!Rectangle (Convert.ToInt32 (carPosition.X), Convert.ToInt32 (carPosition.Y + change), ScreenManager._sprites ["game_" + carType]._source.Width, ScreenManager._sprites ["game_" + carType]._source.Height).Contains (Convert.ToInt32 (carPosition.X), (6 * spriteHeight) + gpY + val)) {
							if (!Rectangle (Convert.ToInt32 (carPosition.X), Convert.ToInt32 (carPosition.Y + change), ScreenManager._sprites ["game_" + carType]._source.Width, ScreenManager._sprites ["game_" + carType]._source.Height).Contains (Convert.ToInt32 (carPosition.X), gpY - val)) {
								carPosition.Y += change;
							}
						}
					}
					break;
				case GestureType.DoubleTap:
					break;
				}
				// When the touch is released, the car is dropped into the nearest cell;
				// Convert.ToInt32 rounds, so x = 140 gives (140 - 40) / 66 = 1.52, which becomes
				// column 2. Indices are clamped to 0 to 5.
				if (!isDragged && !completeLevel)
				{
					int sp_row = Convert.ToInt32((carPosition.Y - gpY) / spriteHeight);
					int sp_col = Convert.ToInt32((carPosition.X - gpX) / spriteWidth);
					if (sp_row < 0) {
						sp_row = 0;
					}
					if (sp_col < 0) {
						sp_col = 0;
					}
					if (sp_row > 5) {
						sp_row = 5;
					}
					if (sp_col > 5) {
						sp_col = 5;
					}
					matrix [sp_row, sp_col] = carType;
					// For the red car, the column is forced to 2, so it stays in the exit column
					// whatever the snapped column is.
					if (carType == 5) {
						red_Row = sp_row;
						red_Col = 2;
					}
					isMoveCar = false;

					xyz = false;

					// A drop back onto the starting cell counts no move and clears the undo
					// record; any other cell adds a move and records the destination for undo.
					if (CarRow != sp_row || CarCol != sp_col) {
						moveCount++;
						currentRow = sp_row;
						currentCol = sp_col;
					} else {
						previousCol = -1;
						previousRow = -1;
						currentCol = -1;
						currentRow = -1;
					}
				}
			}
		}
		
		public void drawMovingcar ()
		{
			if (isMoveCar) {
				spriteBatch.Draw (MainPage.Instance.sprite_sheet, Rectangle (Convert.ToInt32 (carPosition.X), Convert.ToInt32 (carPosition.Y), ScreenManager._sprites ["game_" + carType]._source.Width, ScreenManager._sprites ["game_" + carType]._source.Height), ScreenManager._sprites ["game_" + carType]._source, Color.White);
				// The same sprite is drawn a second time in half-transparent black over the first,
				// which darkens the car while it is held.
				spriteBatch.Draw (MainPage.Instance.sprite_sheet, Rectangle (Convert.ToInt32 (carPosition.X), Convert.ToInt32 (carPosition.Y), ScreenManager._sprites ["game_" + carType]._source.Width, ScreenManager._sprites ["game_" + carType]._source.Height), ScreenManager._sprites ["game_" + carType]._source, Color.Black * 0.5f);
			}
		}
		
		/// <summary>
		/// A piece is stored as a single code in one cell and drawn from that cell's corner at its
		/// sprite's full size, so it can cover the cells next to it.
		/// </summary>
		public void drawMatrix ()
		{
			for (int i = 0; i <= 5; i++) {
				for (int j = 0; j <= 5; j++) {
					x = gpX + j * spriteWidth;
					y = gpY + i * spriteHeight;
					if (matrix [i, j] != 0) {
						spriteBatch.Draw (MainPage.Instance.sprite_sheet, Rectangle (x, y, ScreenManager._sprites ["game_" + matrix [i, j]]._source.Width  , ScreenManager._sprites ["game_" + matrix [i, j]]._source.Height), ScreenManager._sprites ["game_" + matrix [i, j]]._source, Color.White);
					
					}
				}
			}
		}
		
		public void caParkedout ()
		{
			if (completeLevel && !isMoveCar) {
				y = Convert.ToInt32 (carPosition.Y);
				x = Convert.ToInt32 (carPosition.X);
				matrix [0, 2] = 0;
				// The red car rises 3 px per frame from its snapped cell until y + a reaches 0;
				// from row 0 (y = 200) that takes about 67 frames.
				if (y + a > 0) {
					spriteBatch.Draw (MainPage.Instance.sprite_sheet,Vector2 (x, y + a), ScreenManager._sprites ["game_5"]._source, Color.White);
					a -= 3;
				
				} else {
					
					// Reads the stored stars for this level, indexed by 65 * ModeNumber + levelNo
					// - 1, before the new rating is worked out.
					int prevStar=MainPage.levelStar [65 * LevelPage.ModeNumber + (levelNo - 1)];
					completeLevel = false;
					GameSummary.numericValue [0] = (levelNo);
					GameSummary.numericValue [1] = moveCount;
					// Stars come from whole seconds: under 32 gives 3, under 48 gives 2, otherwise
					// 1; for example 40.7 s gives 2 stars.
					if ((int)timer < 32)
					{
						stars = 3;
					}
					else if((int)timer < 48)
					{
						stars = 2;
					}
					else
					{
						stars = 1;
					}
					// When the new rating is higher, prevStar is replaced by the gain (for example
					// 3 against a stored 1 gives 2).
					if (stars > prevStar) {
						prevStar = stars - prevStar;
					}
					isGameSummaryPage = true;
					GameSummary.isLevelComplete = true;
					// Only clearing the highest unlocked level of the mode unlocks the next one
					// and stores the new total.
					if (MainPage.LevelNumber [LevelPage.ModeNumber] == levelNo) {
						
						MainPage.LevelNumber [LevelPage.ModeNumber]++;
						MainPage.storeLevelAndTotalScore ();
						GamesSelectScreen.Instance.UpdateLevel (prevStar);
					}
					MainPage.StoreLevelThings ();
					GameSummary.StarShowTime [0] = false;
					GameSummary.StarShowTime [1] = false;
					GameSummary.StarShowTime [2] = false;
					GameSummary.Instance.starNumber = 1;
					AudioManager.StopMusic ();
					AudioManager.PlaySound("win");
					// completeLevel was cleared above, so this branch runs once before the summary
					// screen takes over.
					screenManager.setCurrentScreen (GameSummary.Instance, true);
				}
			}
		}
		
		/// <summary>
		/// Set when a level is completed, and reset by ReInitialize.
		/// </summary>
		public static bool isGameSummaryPage = false;
		
		#region Variable Decalartion
		
		private static GamePlay gamePage;
		private Texture2D bg;
		private Texture2D backimage;
		private bool isMoveCar ;//to check whether car has entered in the moving state
		private bool isDragged;//to check whether touch is used to drag the car
		private bool completeLevel;//to check whether level is completed like whether the car went out of the matrix
		private bool isPointFound;
		/// <summary>
		/// True while a car is lifted out of the matrix; it blocks a new selection until
		/// updateMovingCar drops the car.
		/// </summary>
		private bool xyz;
		private Vector2 carPosition ;
		private MouseState mousState ;
		private int x;//x,y, used to check row, col of current screen for drawing the matrix
		private int y;
		/// <summary>
		/// gpX and gpY form the top-left corner of the grid in pixels; ReInitialize sets them to
		/// (40, 200).
		/// </summary>
		private int gpX;
		private int gpY;
		/// <summary>
		/// Cell size in pixels, worked out in ReInitialize from the 480 px width and the 6x6 grid.
		/// </summary>
		private int spriteWidth;	
		private int spriteHeight;
		/// <summary>
		/// Vertical offset of the exit animation; ReInitialize sets it to 0 and caParkedout lowers
		/// it by 3 per frame.
		/// </summary>
		private int a = -3;
    
		private int row = 6;
		private int colm = 6;
		
		private int found_Row;  	//The row of car who is slected
		private int found_Col;	//The col of car who is slected
		private int found_RowMultiple;//how many rows car is occupying
		private int found_ColMultiple;//how many colm the car is occupyind


		private int carType;
		private int CarRow;		//The row of exact ractangle where we have pressed
		private int CarCol;	//The colm of exact rectangle where we have pressed
		private int CarRowMultiple;
		private int CarColMultiple;
		/// <summary>
		/// Seconds spent on the level; it stops counting once the level is complete.
		/// </summary>
		public float timer;
		private int movingCar_width;
		private int movingCar_height;
		
		public static int TotalScore = 0;
		
		public static int moveCount = 0;
		public static int levelNo = 1;
		
		/// <summary>
		/// Origin and destination of the last move, used by the undo button; -1 means there is
		/// nothing to undo.
		/// </summary>
		private int previousRow = -1;
		private int previousCol = -1;
		private int previousMatrixValue = -1;
		private int currentRow = -1;
		private int currentCol = -1;
		
		public int stars = 0;
		
		/// <summary>
		/// Cell of the red car (code 5), found in column 2 by updateRedCarRowCol and updated when
		/// that car is dropped.
		/// </summary>
		private int red_Row;
		private int red_Col;

		internal Texture2D help_page;
	
        /// <summary>
        /// Board as [row, column]: 0 is empty, and any other value is a piece code that selects the
        /// "game_" + code sprite.
        /// </summary>
        public static int[,] matrix = new int[6, 6];
        private Texture2D top_header;
		private bool isHorizontal;
		private bool isVertical;

		/// <summary>
		/// Absolute level index across modes; the arrow taps change it and then call ReInitialize.
		/// </summary>
		public static int levelNumber;

		#endregion
	}
}

/*
 * Title screen that animates a five-pointed star. Each segment joins a vertex in Position to the
 * vertex two places ahead, and a moving point travels along it. Every Update moves each point by
 * 1/75 of its segment and leaves a trail point whose fade value drops until the point is removed.
 * When a point reaches its end, it jumps back to the start. The first time this happens, a burst
 * animation is created at vertex 0. A play-button scale pulses between 0.7 and 0.8. ReInitialize
 * rebuilds the segments, starts the "bg" music and resets layout values, and drawing is left to
 * the base class.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Audio;
using System.IO.IsolatedStorage;
using SQLite;
namespace OneTouchDraw
{
	sealed class MainPage : Shared.GameScreen
    {
        /// <summary>
        /// Only Y_gap has an initializer; X_gap is set in ReInitialize to center a button
        /// horizontally.
        /// </summary>
        private int X_gap, Y_gap = 155;
        private const int Buttons_gap = 17;	
        private int buttonGap;
        private int About_HelpImageButton_Width;
        public static int TotalStars = 0;
        public static bool isSettingButton = false;
        private const int numberOfButton = 1;	// Number of buttons in title screen
        /// <summary>
        /// ReInitialize resets this grid to the same values it starts with.
        /// </summary>
        private int[,] matrix = { 
                { 0, 1, 0 ,},      
                { 1, 2, 1 ,},      
                { 0, 1, 0 ,},      
         };  
        /// <summary>
        /// Five (x, y) vertices in pixels; InitializeLine joins 0-2, 1-3, 2-4, 3-0 and 4-1, forming
        /// the star.
        /// </summary>
        private int[,] Position ={
                                {240 , 100}, { 90, 200}, { 150, 400 }, { 330, 400 }, { 390, 200 }
        };
        private static MainPage mainPage;
        public Color[] _colorArray = new Color[]
		{
			new Color(237,237,237),     
            new Color(204, 202, 204),
            new Color(80,40,97),//dark purple
            new Color(115, 181, 89),//green
            new Color(196,188,196),//grey
			new Color(41,60,82),//dark grey

		};
		private int xGap;
		public Color backColor;
		public BurstAnimation Ba1;

        /// <summary>
        /// The per-frame step for each segment is kept in the separate normal array at the same
        /// index as its ListLine entry.
        /// </summary>
        public struct PointBetween
        {
            public  Vector2 initial;
            public Vector2 final;
            public Vector2 current;
            public Vector2 normal;
        }

        /// <summary>
        /// Scratch value: because PointBetween is a struct, edits to it must be written back into
        /// ListLine.
        /// </summary>
        public PointBetween structPointbetween = new PointBetween();

        public List<PointBetween> ListLine = new List<PointBetween>();

        /// <summary>
        /// Holds exactly five steps, so ListLine must never hold more than five entries or
        /// normal[i] in AnimationCounter goes out of range.
        /// </summary>
        Vector2[] normal = new Vector2[5];

		/// <summary>
		/// Private; the screen is reached only through Instance.
		/// </summary>
		private MainPage()
		{
			myGestureType = GestureType.Tap;
			isBottomAddAvailable = false;
			isTopAddAvailable = false;
		}
		public static MainPage Instance
		{
			get
			{
				if (mainPage == null)
				{
					mainPage = new MainPage();
				}
				return mainPage;
			}
		}
        public static int[] scoreArray = new int[100];
        public static Random ran = new Random();
        private const String ConnectionString = "isostore:/MyDB.sdf";

		public override void Initialize()
		{
            TotalStars = 0;

			wordsList.Add("Play"); // 0 Index
			wordsList.Add("Language");
            wordsList.Add("Available");
            wordsList.Add("Now");
            wordsList.Add("Later");

			base.Initialize();
		}
		
		public override void ReInitialize()
		{
            // Clearing both lists before InitializeLine keeps ListLine at exactly five entries to
            // match normal.
            ListLine.Clear();
            ListPosition.Clear();
            InitializeLine();

            Shared.AudioManager.PlayMusic("bg", true);

            matrix[0, 0] = 0; matrix[0,1] = 1;matrix[0,2] = 0;
            matrix[1, 0] = 1; matrix[1, 1] = 2; matrix[1, 2] = 1;
            matrix[2, 0] = 0; matrix[2, 1] = 1; matrix[2, 2] = 0;
            isSettingButton = true;
            X_gap = (Device_Width - Button_Width) / 2;
            About_HelpImageButton_Width = 95;
            // Spacing for four 95-px buttons across 480 px: (480 - 380) / 5 = 20.
            buttonGap = (480 - 4 * About_HelpImageButton_Width) / 5;
            Shared.CastlePage.isGameSummaryPage = false;
            backColor = new Color(247, 245, 233);
            
			base.ReInitialize();
        }

		public override void LoadContent()
		{
			base.LoadContent();
		}

		public override void Draw(GameTime gameTime)
		{
			base.Draw(gameTime);
		}
        
        /// <summary>
        /// The burst runs first, then the star segments and trail, then the button pulse, then the
        /// base update.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            if(Ba1 != null)
                Ba1.Update(0);
            AnimationCounter();
            UpdatePlayButton();
			base.Update(gameTime);
        }
        /// <summary>
        /// Each step is (final - initial) / 75, so a segment takes about 75 updates; e.g. segment 0
        /// runs from (240,100) to (150,400), delta (-90,300), step (-1.2,4).
        /// </summary>
        private void InitializeLine()
        {
            structPointbetween.initial = Vector2(Position[0, 0] , Position[0, 1] );
            structPointbetween.final = Vector2(Position[2, 0] , Position[2, 1] );
            structPointbetween.current = structPointbetween.initial;
            ListLine.Add(structPointbetween);

            normal[0] = (structPointbetween.final - structPointbetween.initial);
            normal[0] = normal[0] / 75;
            structPointbetween.initial = Vector2(Position[1, 0] , Position[1, 1] );
            structPointbetween.final = Vector2(Position[3, 0] , Position[3, 1] );
            structPointbetween.current = structPointbetween.initial;
            ListLine.Add(structPointbetween);
            normal[1] = (structPointbetween.final - structPointbetween.initial);
            normal[1] = normal[1] / 75;

            structPointbetween.initial = Vector2(Position[2, 0] , Position[2, 1] );
            structPointbetween.final = Vector2(Position[4, 0] , Position[4, 1] );
            structPointbetween.current = structPointbetween.initial;
            ListLine.Add(structPointbetween);
            normal[2] = (structPointbetween.final - structPointbetween.initial);
            normal[2] = normal[2] / 75;

            structPointbetween.initial = Vector2(Position[3, 0] , Position[3, 1] ); 
            structPointbetween.final = Vector2(Position[0, 0] , Position[0, 1] );
            structPointbetween.current = structPointbetween.initial;
            ListLine.Add(structPointbetween);
            normal[3] = (structPointbetween.final - structPointbetween.initial);
            normal[3] = normal[3] / 75;

            structPointbetween.initial = Vector2(Position[4, 0] , Position[4, 1] );
            structPointbetween.final = Vector2(Position[1, 0] , Position[1, 1] );
            structPointbetween.current = structPointbetween.initial;
            ListLine.Add(structPointbetween);
            normal[4] = (structPointbetween.final - structPointbetween.initial);
            normal[4] = normal[4] / 75;

        }
        private void AnimationCounter()
        {
            // Trail fade Z starts at 1 and loses 0.015 per update, so a point lasts about 67
            // updates; i-- after RemoveAt keeps the next element from being skipped.
            for (int i = 0; i < ListPosition.Count; i++)
            {
                if (ListPosition[i].Z > 0)
                    ListPosition[i] = new Vector3(ListPosition[i].X, ListPosition[i].Y, ListPosition[i].Z - 0.015f);
                else
                {
                    ListPosition.RemoveAt(i);
                    i--;
                }

            }

            for (int i = 0; i < ListLine.Count; i++)
            {
                structPointbetween = ListLine[i];
                // Exact equality works because the branch below snaps each axis onto final once it
                // is within one step.
                if (structPointbetween.current == structPointbetween.final)
                {
                    structPointbetween.current = structPointbetween.initial;
                    // Ba1 is only created while null, so the burst appears at vertex 0 once rather
                    // than every cycle.
                    if (Ba1 == null)
                    {
                        List<Rectangle> listAnim = new List<Rectangle>();
                        listAnim.Add(Shared.ScreenManager._sprites["M1"]._source);
                        Ba1 = new BurstAnimation(Vector2(Position[0, 0] , Position[0 ,1] ), Color.White, listAnim, 0.03f, 20);
                    }

                }
                else
                {
                    // Each axis moves by its step only while more than one step remains, otherwise
                    // it snaps: with final X 150, current 151 and step -1.2, 1 is not greater than
                    // 1.2, so X becomes 150. A zero step, as on segment 4's Y, snaps at once.
                    if (Math.Abs(structPointbetween.final.X - structPointbetween.current.X) > Math.Abs(normal[i].X))
                        structPointbetween.current.X += normal[i].X;
                    else
                        structPointbetween.current.X = structPointbetween.final.X;

                    if (Math.Abs(structPointbetween.final.Y - structPointbetween.current.Y) > Math.Abs(normal[i].Y))
                        structPointbetween.current.Y += normal[i].Y;
                    else
                        structPointbetween.current.Y = structPointbetween.final.Y;
                    // The new position becomes a trail point with full fade value 1.
                    ListPosition.Add(new Vector3(structPointbetween.current.X, structPointbetween.current.Y, 1));
                }
                // Writes the modified struct copy back into the list.
                ListLine[i] = structPointbetween;
            }
        }
        /// <summary>
        /// Maps a grid cell to pixels with an 80 px pitch from (120,270); row 1, column 2 gives
        /// (280,350).
        /// </summary>
        private Vector2 ReturnBlockPosition(float row, float col)
        {
            return new Vector2(120 + (float)(col * 80), 
                270 + (float)(row * 80));
        }

        
        private void AddBubbles()
        {

        }

        private float buttonScale = 0.8f;
        private bool Increase = false;

        /// <summary>
        /// Changes by 0.005 per update, so each sweep between 0.7 and 0.8 takes about 20 updates
        /// before the direction flips.
        /// </summary>
        private void UpdatePlayButton()
        {
            if (Increase)
            {
                if (buttonScale < 0.8f)
                {
                    buttonScale += 0.005f;
                }
                else
                {
                    buttonScale = 0.8f;
                    Increase = false;
                }
            }
            else
            {
                if (buttonScale > 0.7f)
                {
                    buttonScale -= 0.005f;
                }
                else
                {
                    buttonScale = 0.7f;
                    Increase = true;
                }
            }
        }

        /// <summary>
        /// X and Y are trail positions; Z is the fade value that AnimationCounter counts down.
        /// </summary>
        private List<Vector3> ListPosition = new List<Vector3>();
    }
}

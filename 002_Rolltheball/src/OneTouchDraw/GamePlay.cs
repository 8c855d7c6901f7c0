/*
 * Runs the screen for a one-stroke drawing puzzle. A level's vertices are in ArrayPosition and its
 * lines in the ArrayVirtual matrix, both read after ReInitialize requests the level from
 * LevelMatrix.GetLevel and adds one-way arrows, portal and trigger vertices. Each Update reads
 * drag gestures, moves the current vertex along lines still to draw and marks them. Once the
 * current vertex has no way out, Update either switches to the summary screen when every line is
 * drawn or shows a failure fade and restarts the level. Draw renders lines by their matrix code,
 * animated arrows, vertices, particles and texts from the same shared fields, so LoadImages must
 * run first to supply the sprite sheet and particle rectangles.
 */
using Microsoft.Xna.Framework.Input.Touch;
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;

namespace OneTouchDraw
{
    /// <summary>
    /// Singleton game screen whose puzzle state lives in its fields, several of them public and
    /// static so other code can reach them.
    /// </summary>
    public class GamePlay : GameScreen
    {
        /// <summary>
        /// Creates the single screen on first access; the private constructor leaves this as the
        /// only way to get one.
        /// </summary>
        public static GamePlay Instance
        {
            get
            {
                if (gamePage == null)
                {
                    gamePage = new GamePlay();
                }
                return gamePage;
            }
        }

        public Rectangle Rectangle(int x, int y, int w, int h)
        {
            return new Rectangle(x, y, w, h);
        }

        public Rectangle Rectangle(float x, float y, int w, int h)
        {
            return new Rectangle((int) x, (int) y, w, h);
        }

        /// <summary>
        /// Square of side size centered on v; size / 2 is integer division, so size 40 spans v-20
        /// to v+20, while size 41 spans v-20 to v+21.
        /// </summary>
        public Rectangle Rectangle(Vector2 v, int size)
        {
            return new Rectangle((int) (v.X - size / 2), (int) (v.Y - size / 2), size, size);
        }

        public Vector2 Vector2(int x, int y)
        {
            return new Vector2(x, y);
        }

        public Point Point(int x, int y)
        {
            return new Point(x, y);
        }

        /// <summary>
        /// Casts truncate toward zero rather than round, so (2.9, -0.5) becomes (2, 0).
        /// </summary>
        public Point Point(Vector2 V)
        {
            return new Point((int) V.X, (int) V.Y);
        }

        /// <summary>
        /// True when segment p1-p2 crosses any of the four sides of r, or lies wholly inside r,
        /// where it meets no side and only the final Contains pair catches it.
        /// </summary>
        public static bool LineIntersectsRect(Point p1, Point p2, Rectangle r)
        {
            return LineIntersectsLine(p1, p2, new Point(r.X, r.Y), new Point(r.X + r.Width, r.Y)) || LineIntersectsLine(p1, p2, new Point(r.X + r.Width, r.Y), new Point(r.X + r.Width, r.Y + r.Height)) || LineIntersectsLine(p1, p2, new Point(r.X + r.Width, r.Y + r.Height), new Point(r.X, r.Y + r.Height)) || LineIntersectsLine(p1, p2, new Point(r.X, r.Y + r.Height), new Point(r.X, r.Y)) || r.Contains(p1) && r.Contains(p2);
        }

        /// <summary>
        /// Parametric segment test: num2 is the cross product of the two direction vectors, num3
        /// the crossing's position along the first segment and num4 along the second, both as
        /// fractions of length. Example: (0,0)-(2,2) against (0,2)-(2,0) gives num -4 and num2 -8,
        /// so num3 is 0.5, then num -4 again, so num4 is 0.5, a hit at (1,1).
        /// </summary>
        private static bool LineIntersectsLine(Point l1p1, Point l1p2, Point l2p1, Point l2p2)
        {
            var num = (float) ((l1p1.Y - l2p1.Y) * (l2p2.X - l2p1.X)) - (l1p1.X - l2p1.X) * (l2p2.Y - l2p1.Y);
            var num2 = (float) ((l1p2.X - l1p1.X) * (l2p2.Y - l2p1.Y)) - (l1p2.Y - l1p1.Y) * (l2p2.X - l2p1.X);
            // Parallel or collinear segments give a zero denominator and count as not
            // intersecting, even collinear ones that overlap.
            if (num2 == 0f)
            {
                return false;
            }

            var num3 = num / num2;
            num = (float) ((l1p1.Y - l2p1.Y) * (l1p2.X - l1p1.X)) - (l1p1.X - l2p1.X) * (l1p2.Y - l1p1.Y);
            var num4 = num / num2;
            // Both bounds are inclusive, so touching at an endpoint counts as a hit.
            return num3 >= 0f && num3 <= 1f && num4 >= 0f && num4 <= 1f;
        }

        /// <summary>
        /// Collects the four source rectangles that every BurstAnimation made in UpdateDetect
        /// receives as tex, and loads the sprite sheet all drawing here uses.
        /// </summary>
        internal void LoadImages()
        {
            tex.Add(ScreenManager._sprites["one_touch_draw_39"]._source);
            tex.Add(ScreenManager._sprites["one_touch_draw_40"]._source);
            tex.Add(ScreenManager._sprites["one_touch_draw_41"]._source);
            tex.Add(ScreenManager._sprites["one_touch_draw_42"]._source);
            sprite_sheet = LoadAsset<Texture2D>("One_Touch_Draw\\one_touch_draw_2");
        }

        /// <summary>
        /// Keeps only the bottom ad slot and requests tap, drag-complete and free-drag gestures,
        /// the three types UpdateDetect switches on.
        /// </summary>
        private GamePlay()
        {
            isTopAddAvailable = false;
            isBottomAddAvailable = true;
            isServerAddAvailable = false;
            myGestureType = GestureType.Tap | GestureType.DragComplete | GestureType.FreeDrag;
        }

        /// <summary>
        /// The order is fixed by its readers: entries 0 to 4 are help texts chosen by helpnumber, 5
        /// the level label, 6 and 7 the complete and failed banners; '#' marks a line break that
        /// DrawHelp splits on.
        /// </summary>
        public override void Initialize()
        {
            wordsList.Clear();
            wordsList.Add("Draw all lines without repeat.#To connect dots, drag from#one dot to another dot.");
            wordsList.Add("Green line must be passed twice.");
            wordsList.Add("Arrow indicates the one#directional line.");
            wordsList.Add("Yellow point is a portal point.#It will be transfered to the another#portal point when you touch the#portal point");
            wordsList.Add("Green point is a Direction trigger.#The direction of Green line#will be changed by the trigger");
            wordsList.Add("Level");
            wordsList.Add("Level Complete");
            wordsList.Add("Level Failed");
            wordsList.Add("YOU'RE AWESOME! NEW LEVELS COMING SOON!");
            wordsList.Add("Go to Main Page?");
            wordsList.Add("Yes");
            wordsList.Add("No");

            base.Initialize();
        }

        /// <summary>
        /// Resets per-attempt state and loads CastlePage.GamePlayLevel; Update calls it again after
        /// a failure fade, which replays the same level because the level number is unchanged.
        /// </summary>
        public override void ReInitialize()
        {
            // These defaults are set before the level request, so trigger, portal and one-way data
            // from the previous level are gone unless set again during GetLevel.
            isTriggerConvention = true;
            TargetVertice = -1;
            TargetIndex = -1;
            currentSound = 0;
            ListSingleDirectional.Clear();
            Ghost = Point(-1, -1);
            Home = -1;
            Text_Scaling = 0.3f;
            helpTransparency = 0f;
            isUp = false;
            listOfParticles.Clear();

            CastlePage.isGameSummaryPage = false;

            LevelMatrix.GetLevel(CastlePage.GamePlayLevel);
            // TargetVertice comes back holding an index into ListSingleDirectional; it is kept in
            // TargetIndex and replaced by a vertex number, the X end when isTriggerConvention is
            // true, else the Y end. Example: index 2 with entry (4,7) gives TargetIndex 2 and
            // TargetVertice 4.
            if (TargetVertice != -1 && ListSingleDirectional.Count > 0)
            {
                TargetIndex = TargetVertice;
                if (isTriggerConvention)
                {
                    TargetVertice = ListSingleDirectional[TargetVertice].X;
                }
                else
                {
                    TargetVertice = ListSingleDirectional[TargetVertice].Y;
                }
            }
            isLevelFailed = false;

            Tapped[0, 0] = -500;
            Tapped[0, 1] = -500;
            LastIndexTouched = -1;
            helpnumber = -1;
            
            // Levels 1, 21, 41, 71 and 101 open with help texts 0 to 4, which start fading in
            // because isUp is set.
            switch (CastlePage.GamePlayLevel)
            {
                case 1:
                    helpnumber = 0;
                    isUp = true;
                    break;
                case 21:
                    helpnumber = 1;
                    isUp = true;
                    break;
                case 41:
                    helpnumber = 2;
                    isUp = true;
                    break;
                case 71:
                    helpnumber = 3;
                    isUp = true;
                    break;
                case 101:
                    helpnumber = 4;
                    isUp = true;
                    break;
                default:
                    break;
            }
            
            // ListLine is rebuilt in the order of ListSingleDirectional, so index i names the same
            // one-way line in both lists; UpdateDetect and DrawPattern rely on that pairing.
            MainPage.Instance.ListLine.Clear();

            for (int i = 0; i < ListSingleDirectional.Count; i++)
            {
                AssignArrowMovement(i);
            }

            islevelComplete = false;
            textTransparency = 1f;
            isLevelFailed = false;
            candetectTouch = true;

            // Requests an interstitial ad on every third level: 3, 6, 9 and so on.
            if ((Shared.CastlePage.GamePlayLevel % 3) == 0)
            {
                screenManager.requestInterstitial = true;
            }

            screenManager.Do_full_screen();

            base.ReInitialize();
        }

        public override void LoadContent()
        {
        }

        /// <summary>
        /// Per frame: advance pulse and arrow animations, consume gestures, judge the attempt once
        /// the current vertex is stuck, then run the help and banner fades.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            const bool flag = true;
            if (MainPage.Instance.Ba1 != null)
            {
                MainPage.Instance.Ba1.Update(0);
            }

            UpdateCounter();
            UpdateDetect();
            // Judged only once a start vertex exists (not -1 or -2) and it has no usable line
            // left; both branches clear candetectTouch so the verdict fires once per attempt.
            if (LastIndexTouched != -1 && LastIndexTouched != -2 && !CheckIsVertexHasMoreExit(LastIndexTouched) && candetectTouch)
            {
                // Stuck with every line drawn is a win; only a win on the highest unlocked level
                // advances CastlePage.LevelNumber, so replaying an older level unlocks nothing.
                if (TotalLineToDraw() && !Shared.CastlePage.isGameSummaryPage)
                {
                    candetectTouch = false;
                    islevelComplete = false;
                    isScaleUp = true;
                    textTransparency = 0f;
                    if (Shared.CastlePage.GamePlayLevel == Shared.CastlePage.LevelNumber)
                    {
                        Shared.GameSummary.can_update_bar = true;
                        Shared.CastlePage.LevelNumber = Shared.CastlePage.LevelNumber + 1;
                        Shared.CastlePage.UpdateMainLevel();
                        Shared.GamesSelectScreen.Instance.UpdateLevel(3);
                    }
                    // This flag also blocks a second win in the check above and stops DrawPattern
                    // drawing the drag line.
                    CastlePage.isGameSummaryPage = true;
                    screenManager.setCurrentScreen(Shared.GameSummary.Instance, true, false);
                }
                else
                {
                    // Stuck with lines left is a failure: the failed banner fades in from 0, and
                    // the fade block below restarts the level when it ends.
                    candetectTouch = false;
                    isScaleUp = true;
                    textTransparency = 0f;
                    isLevelFailed = true;
                    Shared.AudioManager.PlayMusic("game_over", false);
                }
            }

            UpdateHelp();
            for (var i = 0; i < listOfParticles.Count; i++)
            {
                listOfParticles[i].Update(i);
            }

            screenManager.UpdateButtons();
            // Banner fade: +0.05 per frame up to 1 (about 20 frames), then -0.03 per frame (about
            // 33 frames); a failed banner that reaches bottom resumes the background music and
            // restarts the level.
            if (islevelComplete || isLevelFailed)
            {
                if (isScaleUp)
                {
                    if (textTransparency + 0.05f < 1f)
                    {
                        textTransparency = textTransparency + 0.05f;
                    }
                    else
                    {
                        textTransparency = 1f;
                        isScaleUp = false;
                    }
                }
                else if (textTransparency - 0.03f > 0f)
                {
                    textTransparency = textTransparency - 0.03f;
                }
                else if (isLevelFailed)
                {
                    Shared.AudioManager.PlayMusic("bg", true);
                    ReInitialize();
                }
            }

            // tansparent swings between 0.5 and 1 in steps of 0.01, rising while direction is
            // true.
            if (direction)
            {
                if (direction == flag)
                {
                    if (tansparent < 1f)
                    {
                        tansparent += 0.01f;
                    }
                    else
                    {
                        direction = false;
                    }
                }
            }
            else if (tansparent > 0.5f)
            {
                tansparent -= 0.01f;
            }
            else
            {
                direction = true;
            }

            base.Update(gameTime);
        }

        private void ShowMessageBox()
        {
        }

        private void OnMessageBoxAction(IAsyncResult ar)
        {
        }

        public override void SetAdRectangle()
        {
            // Reserves a full-width band 60 pixels tall at the top of the screen for the ad
            // provider.
            screenManager.adProviderRectangle = Rectangle(0, 0, Device_Width, 60);
            base.SetAdRectangle();
        }

        /// <summary>
        /// Help lifecycle: fade in by 0.01 per frame (about 100 frames), hold 30 frames at full
        /// opacity, fade out by 0.01, then set helpnumber to -1 so DrawHelp stops.
        /// </summary>
        private void UpdateHelp()
        {
            if (helpnumber != -1)
            {
                if (isUp)
                {
                    if (helpTransparency + 0.01f < 1f)
                    {
                        helpTransparency += 0.01f;
                        return;
                    }

                    helpTransparency = 1f;
                    isUp = false;
                    helpDelay = 0;
                    return;
                }

                if (helpDelay < 30)
                {
                    helpDelay++;
                    return;
                }

                if (helpTransparency - 0.01f > 0f)
                {
                    helpTransparency -= 0.01f;
                    return;
                }

                helpTransparency = 0f;
                helpnumber = -1;
            }
        }

        /// <summary>
        /// Advances the pulse used for portal and trigger vertices and the arrows running along
        /// one-way lines.
        /// </summary>
        private void UpdateCounter()
        {
            // While a portal exists, CounterGhost climbs to 20 and back to 0 one step per frame;
            // DrawVerticesArea adds it to the size of portal and trigger vertices.
            if (Ghost.X != -1)
            {
                if (CounterBoolGhost)
                {
                    if (CounterGhost < 20)
                    {
                        CounterGhost++;
                    }
                    else
                    {
                        CounterBoolGhost = false;
                    }
                }
                else
                {
                    if (CounterGhost > 0)
                    {
                        CounterGhost--;
                    }
                    else
                    {
                        CounterBoolGhost = true;
                    }
                }
            }

            // Each arrow moves by its unit normal, about one pixel per frame, toward a point 30
            // pixels short of final; an axis snaps to final once within one step, and an arrow
            // exactly on final restarts 30 pixels past initial. Example: initial (100,200), final
            // (300,200) walks x from 130 to 269, snaps to 300, is skipped by DrawPattern that
            // frame, then restarts at 130.
            for (int i = 0; i < MainPage.Instance.ListLine.Count; i++)
            {
                MainPage.Instance.structPointbetween = MainPage.Instance.ListLine[i];
                if (MainPage.Instance.structPointbetween.current == MainPage.Instance.structPointbetween.final)
                {
                    MainPage.Instance.structPointbetween.current = MainPage.Instance.structPointbetween.initial;
                    MainPage.Instance.structPointbetween.current += 30f * MainPage.Instance.structPointbetween.normal;
                }
                else
                {
                    if (Math.Abs(MainPage.Instance.structPointbetween.final.X - 30f * MainPage.Instance.structPointbetween.normal.X - MainPage.Instance.structPointbetween.current.X) > Math.Abs(MainPage.Instance.structPointbetween.normal.X))
                    {
                        MainPage.Instance.structPointbetween.current.X += MainPage.Instance.structPointbetween.normal.X;
                    }
                    else
                    {
                        MainPage.Instance.structPointbetween.current.X = MainPage.Instance.structPointbetween.final.X;
                    }

                    if (Math.Abs(MainPage.Instance.structPointbetween.final.Y - 30f * MainPage.Instance.structPointbetween.normal.Y - MainPage.Instance.structPointbetween.current.Y) > Math.Abs(MainPage.Instance.structPointbetween.normal.Y))
                    {
                        MainPage.Instance.structPointbetween.current.Y += MainPage.Instance.structPointbetween.normal.Y;
                    }
                    else
                    {
                        MainPage.Instance.structPointbetween.current.Y = MainPage.Instance.structPointbetween.final.Y;
                    }
                }
                // The updated working value is written back to slot i of ListLine.
                MainPage.Instance.ListLine[i] = MainPage.Instance.structPointbetween;
            }
        }

        /// <summary>
        /// True when no entry is 1 or 3, so every line has been drawn as many times as it needs.
        /// </summary>
        private bool TotalLineToDraw()
        {
            for (int i = 0; i < ArrayVirtual.GetLength(0); i++)
            {
                for (int j = 0; j < ArrayVirtual.GetLength(1); j++)
                {
                    if (ArrayVirtual[i, j] == 1 || ArrayVirtual[i, j] == 3)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Drains the gesture queue; a successful move returns at once, leaving later gestures for
        /// the next frame and skipping the one-way cleanup for this pass.
        /// </summary>
        private void UpdateDetect()
        {
            while (TouchPanel.IsGestureAvailable)
            {
                gesture = TouchPanel.ReadGesture();
                switch (gesture.GestureType)
                {
                    // A tap goes to the screen buttons first and counts as an ad click only when
                    // no button took it.
                    case GestureType.Tap:
                        if (!screenManager.TouchDetectionForButtons())
                        {
                            screenManager.isClickOnAdd();
                        }
                        break;
                    case GestureType.FreeDrag:
                        if (LastIndexTouched != -2)
                        {
                            for (int i = 0; i < ArrayPosition.GetLength(0); i++)
                            {
                                // Hit test uses a 40-pixel square centered on vertex i.
                                if (screenManager.checkPoints(Rectangle(Vector2(ArrayPosition[i, 0], ArrayPosition[i, 1]), 40), gesture.Position))
                                {

                                    // The first vertex touched that still has a usable line
                                    // becomes the start and is stored in Home for the S mark.
                                    if (LastIndexTouched == -1 && CheckIsVertexHasMoreExit(i))
                                    {
                                        LastIndexTouched = i;
                                        Home = i;
                                    }

                                    // A move from LastIndexTouched to i needs a remaining line (1
                                    // or 3) in either orientation and must not run against a
                                    // one-way entry: Point(i, LastIndexTouched) allows travel only
                                    // from i to LastIndexTouched.
                                    if (LastIndexTouched != -1 && i != LastIndexTouched && ((ArrayVirtual[i, LastIndexTouched] == 1 || ArrayVirtual[LastIndexTouched, i] == 1) || (ArrayVirtual[i, LastIndexTouched] == 3 || ArrayVirtual[LastIndexTouched, i] == 3)) && !ListSingleDirectional.Contains(Point(i, LastIndexTouched)))
                                    {
                                        // Arriving on the trigger vertex swaps the ends of the
                                        // trigger's one-way entry and restarts its arrow in place
                                        // in ListLine.
                                        if (i == TargetVertice)
                                        {
                                            ListSingleDirectional[TargetIndex] = Point(ListSingleDirectional[TargetIndex].Y, ListSingleDirectional[TargetIndex].X);
                                            AssignArrowMovement(TargetIndex, 1);
                                        }

                                        // Sound names cycle 1 to 7 then 0, so the first move after
                                        // ReInitialize plays 1.
                                        if (currentSound < 7)
                                        {
                                            currentSound++;
                                        }
                                        else
                                        {
                                            currentSound = 0;
                                        }

                                        Shared.AudioManager.PlaySound(currentSound.ToString());
                                        // Lines are written at [smaller, larger] in the matrix,
                                        // hence Min and Max.
                                        RemoveLineBetweenVertices(Math.Min(LastIndexTouched, i), Math.Max(LastIndexTouched, i));
                                        LastIndexTouched = i;
                                        listOfParticles.Add(new BurstAnimation(Vector2(ArrayPosition[i, 0], ArrayPosition[i, 1]), Color.SkyBlue, tex, 0.1f, 50));

                                        // Landing on either portal end moves the current vertex to
                                        // the other end, so the next line starts there; both ends
                                        // get a yellow burst.
                                        if (Ghost.X == LastIndexTouched)
                                        {
                                            LastIndexTouched = Ghost.Y;
                                            listOfParticles.Add(new BurstAnimation(Vector2(ArrayPosition[Ghost.X, 0], ArrayPosition[Ghost.X, 1]), Color.Yellow, tex, 0.1f, 50));
                                            listOfParticles.Add(new BurstAnimation(Vector2(ArrayPosition[Ghost.Y, 0], ArrayPosition[Ghost.Y, 1]), Color.Yellow, tex, 0.1f, 50));
                                            return;
                                        }
                                        if (Ghost.Y == LastIndexTouched)
                                        {
                                            LastIndexTouched = Ghost.X;
                                            listOfParticles.Add(new BurstAnimation(Vector2(ArrayPosition[Ghost.X, 0], ArrayPosition[Ghost.X, 1]), Color.Yellow, tex, 0.1f, 50));
                                            listOfParticles.Add(new BurstAnimation(Vector2(ArrayPosition[Ghost.Y, 0], ArrayPosition[Ghost.Y, 1]), Color.Yellow, tex, 0.1f, 50));
                                            return;
                                        }
                                        listOfParticles.Add(new BurstAnimation(Vector2(ArrayPosition[i, 0], ArrayPosition[i, 1]), Color.SkyBlue, tex, 0.1f, 50));
                                        return;
                                    }
                                }
                            }
                        }

                        // Drops one-way entries whose line is now drawn (2) together with the
                        // arrow at the same index; TargetIndex moves down when an earlier entry
                        // goes, the trigger is cleared when its own entry goes, and j-- revisits
                        // the slot that shifted in.
                        for (int j = 0; j < ListSingleDirectional.Count; j++)
                        {
                            if (ArrayVirtual[Math.Min(ListSingleDirectional[j].X, ListSingleDirectional[j].Y), Math.Max(ListSingleDirectional[j].X, ListSingleDirectional[j].Y)] == 2)
                            {
                                MainPage.Instance.ListLine.RemoveAt(j);
                                ListSingleDirectional.RemoveAt(j);
                                if (j < TargetIndex)
                                {
                                    TargetIndex--;
                                }
                                else if (j == TargetIndex)
                                {
                                    TargetIndex = -1;
                                    TargetVertice = -1;
                                }
                                j--;
                            }
                        }
                        break;
                    case GestureType.DragComplete:
                        break;
                }
            }
        }

        /// <summary>
        /// Work 0 appends a new arrow for one-way entry i, Work 1 overwrites arrow i; both start
        /// current on the X vertex with a unit normal toward the Y vertex.
        /// </summary>
        private void AssignArrowMovement(int i, int Work = 0)
        {
            switch (Work)
            {
                case 0:
                    MainPage.Instance.structPointbetween.initial = Vector2(ArrayPosition[ListSingleDirectional[i].X, 0], ArrayPosition[ListSingleDirectional[i].X, 1]);
                    MainPage.Instance.structPointbetween.final = Vector2(ArrayPosition[ListSingleDirectional[i].Y, 0], ArrayPosition[ListSingleDirectional[i].Y, 1]);
                    MainPage.Instance.structPointbetween.current = MainPage.Instance.structPointbetween.initial;
                    MainPage.Instance.structPointbetween.normal = MainPage.Instance.structPointbetween.final - MainPage.Instance.structPointbetween.initial;
                    MainPage.Instance.structPointbetween.normal.Normalize();
                    MainPage.Instance.ListLine.Add(MainPage.Instance.structPointbetween);
                    break;
                case 1:
                    MainPage.Instance.structPointbetween.initial = Vector2(ArrayPosition[ListSingleDirectional[i].X, 0], ArrayPosition[ListSingleDirectional[i].X, 1]);
                    MainPage.Instance.structPointbetween.final = Vector2(ArrayPosition[ListSingleDirectional[i].Y, 0], ArrayPosition[ListSingleDirectional[i].Y, 1]);
                    MainPage.Instance.structPointbetween.current = MainPage.Instance.structPointbetween.initial;
                    MainPage.Instance.structPointbetween.normal = MainPage.Instance.structPointbetween.final - MainPage.Instance.structPointbetween.initial;
                    MainPage.Instance.structPointbetween.normal.Normalize();
                    MainPage.Instance.ListLine[i] = MainPage.Instance.structPointbetween;
                    break;
            }
        }

        /// <summary>
        /// Counts one pass over the line: 1 becomes 2 (drawn) and 3 becomes 1; other values stay as
        /// they are, though the touch effect still plays.
        /// </summary>
        private void RemoveLineBetweenVertices(int small, int big)
        {
            if (ArrayVirtual[small, big] == 1)
            {
                ArrayVirtual[small, big] = 2;
            }
            else if (ArrayVirtual[small, big] == 3)
            {
                ArrayVirtual[small, big] = 1;
            }
            PlayTouch();
        }

        private void PlayTouch()
        {
            Shared.AudioManager.PlayEffect("touch");
        }

        /// <summary>
        /// True when vertex i still touches a line coded 1 or 3 in either orientation, ignoring
        /// one-way lines whose entry Point(j, i) leads into i; used both to pick a start vertex and
        /// to detect that the player is stuck.
        /// </summary>
        private bool CheckIsVertexHasMoreExit(int i)
        {
            for (int j = 0; j < ArrayVirtual.GetLength(1); j++)
            {
                if (((ArrayVirtual[j, i] == 1 || ArrayVirtual[i, j] == 1) || (ArrayVirtual[i, j] == 3 || ArrayVirtual[j, i] == 3)) && !ListSingleDirectional.Contains(Point(j, i)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Euclidean distance truncated to int: (0,0) to (3,4) gives 5, (0,0) to (1,1) gives 1.
        /// </summary>
        private int Distance(Vector2 P1, Vector2 P2)
        {
            return (int) Math.Sqrt(Math.Pow(P1.X - P2.X, 2.0) + Math.Pow(P1.Y - P2.Y, 2.0));
        }

        /// <summary>
        /// Draw order sets layering: top bar, lines and arrows, vertices, particles, result banner,
        /// help text, bottom bar.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            screenManager.DrawTopForGamePlay();
            DrawPattern();
            DrawVerticesArea();

            for (var i = 0; i < listOfParticles.Count; i++)
            {
                listOfParticles[i].Draw(spriteBatch, Vector2(0, 0));
            }

            if (islevelComplete)
            {
                // The banner is centered for its 0.7 scale: x = (Device_Width - 0.7 * text width)
                // / 2, and likewise for y.
                spriteBatch.DrawString(Shared.GameScreen.gameFont, wordsList[6], this.Vector2((Device_Width - 0.7f * Shared.GameScreen.gameFont.MeasureString(wordsList[6]).X) / 2f, (Device_Height - 0.7f * Shared.GameScreen.gameFont.MeasureString(wordsList[6]).Y) / 2f), Microsoft.Xna.Framework.Color.Black * textTransparency, 0f, Vector2(0, 0), 0.7f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0f);
            }
            else if (isLevelFailed)
            {
                spriteBatch.DrawString(Shared.GameScreen.gameFont, wordsList[7], this.Vector2((Device_Width - 0.7f * Shared.GameScreen.gameFont.MeasureString(wordsList[7]).X) / 2f, (Device_Height - 0.7f * Shared.GameScreen.gameFont.MeasureString(wordsList[7]).Y) / 2f), Microsoft.Xna.Framework.Color.Black * textTransparency, 0f, Vector2(0, 0), 0.7f, Microsoft.Xna.Framework.Graphics.SpriteEffects.None, 0f);
            }

            DrawHelp();
            screenManager.DrawBottomForGamePlay();
            base.Draw(gameTime);
        }

        /// <summary>
        /// Each '#'-separated line is centered at scale Text_Scaling and stacked 26 pixels apart
        /// from y = 110.
        /// </summary>
        private void DrawHelp()
        {
            if (helpnumber != -1)
            {
                var array = wordsList[helpnumber].Split('#');
                for (var i = 0; i < array.Length; i++)
                {
                    spriteBatch.DrawString(Shared.GameScreen.gameFont, array[i], Vector2((Device_Width - Text_Scaling * Shared.GameScreen.gameFont.MeasureString(array[i]).X) / 2, 110 + (i * 26)), Color.Black * helpTransparency, 0f, Vector2(0, 0), Text_Scaling, SpriteEffects.None, 0f);
                }
            }
        }

        /// <summary>
        /// Draws a fixed 480 by 800 layout: full background, an icon at (20,110) and the level
        /// label in Chocolate.
        /// </summary>
        private void DrawBackground()
        {
            spriteBatch.Draw(sprite_sheet, Rectangle(0, 0, 480, 800), ScreenManager._sprites["0"]._source, Color.White);
            spriteBatch.Draw(sprite_sheet, Rectangle(20, 110, 70, 70), ScreenManager._sprites["one_touch_draw_1"]._source, Color.White);
            spriteBatch.DrawString(Shared.GameScreen.gameFont, wordsList[5] + " : " + CastlePage.GamePlayLevel, Vector2((480f - Shared.GameScreen.gameFont.MeasureString(wordsList[4] + " : " + CastlePage.GamePlayLevel).X) / 2f, 110f + (70f - Shared.GameScreen.gameFont.MeasureString(wordsList[4]).Y) / 2f), Color.Chocolate, 0f, Vector2(0, 0), 1f, SpriteEffects.None, 0f);
        }

        /// <summary>
        /// Portal ends are yellow and the trigger vertex green, both pulsing with CounterGhost (30
        /// to 50 and 36 to 56 pixels); other vertices are white 30-pixel squares, and the start
        /// vertex gets an S.
        /// </summary>
        private void DrawVerticesArea()
        {
            for (var i = 0; i < ArrayPosition.GetLength(0); i++)
            {
                if (i == Ghost.X || i == Ghost.Y)
                {
                    spriteBatch.Draw(sprite_sheet, this.Rectangle(ArrayPosition[i, 0] - 15 - CounterGhost / 2, ArrayPosition[i, 1] - 15 - CounterGhost / 2, 30 + CounterGhost, 30 + CounterGhost), ScreenManager._sprites["M1"]._source, Color.Yellow);
                }
                else if (i == TargetVertice)
                {
                    spriteBatch.Draw(sprite_sheet, this.Rectangle(ArrayPosition[i, 0] - 18 - CounterGhost / 2, ArrayPosition[i, 1] - 18 - CounterGhost / 2, 36 + CounterGhost, 36 + CounterGhost), ScreenManager._sprites["M1"]._source, Color.Green);
                }
                else
                {
                    spriteBatch.Draw(sprite_sheet, this.Rectangle(ArrayPosition[i, 0] - 15, ArrayPosition[i, 1] - 15, 30, 30), ScreenManager._sprites["M1"]._source, Color.White);
                }

                if (Home == i)
                {
                    spriteBatch.DrawString(Shared.GameScreen.gameFont, "S", Vector2(ArrayPosition[i, 0] - 15, ArrayPosition[i, 1] - 15), Color.Blue, 0f, Vector2(0, 0), 0.6f, SpriteEffects.None, 0f);
                }
            }
        }

        /// <summary>
        /// Matrix codes choose the look: 1 is a sky-blue dotted line, 2 the sky-blue dot sprite, 3
        /// a light-green dotted line.
        /// </summary>
        private void DrawPattern()
        {
            int num = 0;
            for (int i = 0; i < ArrayVirtual.GetLength(0); i++)
            {
                for (int j = 0; j < ArrayVirtual.GetLength(1); j++)
                {
                    switch (ArrayVirtual[i, j])
                    {
                        case 1:
                            num++;
                            DrawLineBetween(ArrayPosition[i, 0], ArrayPosition[i, 1], ArrayPosition[j, 0], ArrayPosition[j, 1], Color.SkyBlue, "dotline");
                            break;
                        case 2:
                            DrawLineBetween(ArrayPosition[i, 0], ArrayPosition[i, 1], ArrayPosition[j, 0], ArrayPosition[j, 1], Color.SkyBlue, "dot");
                            break;
                        case 3:
                            DrawLineBetween(ArrayPosition[i, 0], ArrayPosition[i, 1], ArrayPosition[j, 0], ArrayPosition[j, 1], Color.LightGreen, "dotline");
                            break;
                    }
                }
            }

            // Arrows walk ListLine but take their angle from the same index in
            // ListSingleDirectional, X toward Y; the trigger's arrow is green, the others black,
            // and one sitting exactly on final is skipped.
            if (ListSingleDirectional.Count > 0)
            {
                for (int i = 0; i < MainPage.Instance.ListLine.Count; i++)
                {
                    if (i == TargetIndex)
                    {
                        if (MainPage.Instance.ListLine[i].current != MainPage.Instance.ListLine[i].final)
                        {
                            spriteBatch.Draw(sprite_sheet, MainPage.Instance.ListLine[i].current, ScreenManager._sprites["one_touch_draw_80"]._source, Color.Green, FindRotation(Vector2(ArrayPosition[ListSingleDirectional[i].Y, 0] - ArrayPosition[ListSingleDirectional[i].X, 0], ArrayPosition[ListSingleDirectional[i].Y, 1] - ArrayPosition[ListSingleDirectional[i].X, 1])), ScreenManager._sprites["one_touch_draw_80"].center, 0.75f, SpriteEffects.None, 1f);
                        }
                    }
                    else if (MainPage.Instance.ListLine[i].current != MainPage.Instance.ListLine[i].final)
                    {
                        spriteBatch.Draw(sprite_sheet, MainPage.Instance.ListLine[i].current, ScreenManager._sprites["one_touch_draw_10"]._source, Color.Black, FindRotation(Vector2(ArrayPosition[ListSingleDirectional[i].Y, 0] - ArrayPosition[ListSingleDirectional[i].X, 0], ArrayPosition[ListSingleDirectional[i].Y, 1] - ArrayPosition[ListSingleDirectional[i].X, 1])), ScreenManager._sprites["one_touch_draw_10"].center, 0.75f, SpriteEffects.None, 1f);
                    }
                }
            }

            if (CastlePage.isGameSummaryPage == false)
            {
                DrawLineBetweenLastTouchedAndCurrentPosition();
            }
        }

        /// <summary>
        /// Rubber-band line from the current vertex to the finger, mapped to world coordinates by
        /// the camera; a gesture position of (0,0) draws nothing.
        /// </summary>
        private void DrawLineBetweenLastTouchedAndCurrentPosition()
        {
            if (LastIndexTouched != -1 && LastIndexTouched != -2 && gesture.Position != Vector2(0, 0))
            {
                DrawLineBetween(ArrayPosition[LastIndexTouched, 0], ArrayPosition[LastIndexTouched, 1], screenManager._camera.ScreenToWorld(gesture.Position), Color.Black);
            }
        }

        /// <summary>
        /// Same bar drawing as the six-argument overload, but to a free end point and always with
        /// the dotline sprite.
        /// </summary>
        private void DrawLineBetween(int p1, int p2, Vector2 vector2, Color C)
        {
            Vector2 vector = new Vector2(p1, p2);
            spriteBatch.Draw(sprite_sheet, Rectangle((p1 + vector2.X) / 2f, (p2 + vector2.Y) / 2f, Distance(vector, vector2), 10), new Rectangle?(Rectangle(ScreenManager._sprites["dotline"]._source.X, ScreenManager._sprites["dotline"]._source.Y, Distance(vector, vector2), ScreenManager._sprites["dotline"]._source.Height)), C, FindRotation(Vector2(p1 - vector2.X, p2 - vector2.Y)), Vector2(Distance(vector, vector2) / 2, ScreenManager._sprites["dotline"]._source.Height / 2), SpriteEffects.None, 1f);
        }

        /// <summary>
        /// Draws the sprite as a bar 10 pixels high whose width and source width both equal the
        /// segment length, so the texture is cut to length with no horizontal stretch; the source
        /// center sits on the midpoint and the bar turns to the segment angle. Example: (100,100)
        /// to (400,500) gives length 500 and a bar centered at (250,300).
        /// </summary>
        private void DrawLineBetween(int p1, int p2, int p3, int p4, Color C, string tex)
        {
            Vector2 position = new Vector2(p1, p2);
            Vector2 position2 = new Vector2(p3, p4);
            spriteBatch.Draw(sprite_sheet, this.Rectangle((p1 + p3) / 2, (p2 + p4) / 2, Distance(position, position2), 10), new Rectangle?(this.Rectangle(ScreenManager._sprites[tex]._source.X, ScreenManager._sprites[tex]._source.Y, Distance(position, position2), ScreenManager._sprites[tex]._source.Height)), C, FindRotation(Vector2(p1 - p3, p2 - p4)), Vector2(Distance(position, position2) / 2, ScreenManager._sprites[tex]._source.Height / 2), SpriteEffects.None, 1f);
        }

        /// <summary>
        /// Angle in radians from Math.Atan2(y, x), in the range -pi to pi.
        /// </summary>
        private float FindRotation(Vector2 vector2)
        {
            return (float) Math.Atan2(vector2.Y, vector2.X);
        }

        /// <summary>
        /// Burst animations, updated and drawn in list order and cleared by ReInitialize.
        /// </summary>
        public List<BurstAnimation> listOfParticles = new List<BurstAnimation>();

        /// <summary>
        /// Upper-triangular five-vertex matrix in the same 0/1 line coding as ArrayVirtual.
        /// </summary>
        private readonly int[,] ArrayVirtual1 = new int[,]
        {
            { 0, 1, 1, 0, 0 },
            { 0, 0, 1, 1, 0 },
            { 0, 0, 0, 1, 1 },
            { 0, 0, 0, 0, 1 },
            { 0, 0, 0, 0, 0 }
        };

        private Point PositionOfPoints;

        private int[,] Tapped = new int[2, 2];

        public static Texture2D Dot;

        /// <summary>
        /// Line matrix: [a, b] holds 0 for no line, 1 to draw once, 2 drawn, 3 to draw twice;
        /// writes go to [smaller, larger] while reads check both orientations.
        /// </summary>
        public static int[,] ArrayVirtual;

        /// <summary>
        /// Vertex coordinates, one row per vertex: column 0 is x, column 1 is y.
        /// </summary>
        public static int[,] ArrayPosition;

        /// <summary>
        /// Current vertex of the stroke; -1 before a start is chosen, and -2 also disables dragging
        /// and judging.
        /// </summary>
        private int LastIndexTouched;

        private bool isLevelFailed;

        private int selected;

        private float textScaling;

        private List<Point> ListPositionOfVertices = new List<Point>();

        private List<Point> ListPositionOfEdges = new List<Point>();

        public int starCount = 0;

        private List<Microsoft.Xna.Framework.Rectangle> tex = new List<Microsoft.Xna.Framework.Rectangle>();
        /// <summary>
        /// Index into wordsList of the help text on show, or -1 for none.
        /// </summary>
        int helpnumber;
        /// <summary>
        /// Chooses which end of the trigger's one-way entry becomes TargetVertice: X when true, Y
        /// when false.
        /// </summary>
        public static bool isTriggerConvention;
        int CounterGhost;
        bool CounterBoolGhost;     
        float tansparent;
        int Home;
        /// <summary>
        /// Portal pair: X and Y are the two vertex indexes, and X of -1 means no portal.
        /// </summary>
        public static Point Ghost;
        float helpTransparency;
        bool isUp;
        int helpDelay;
        bool direction = true;
        int currentSound;
        /// <summary>
        /// Trigger vertex or -1; TargetIndex is the position of its entry in ListSingleDirectional
        /// and ListLine.
        /// </summary>
        public static int TargetVertice;
        int TargetIndex;

        /// <summary>
        /// One-way lines as (from, to) vertex pairs, index-aligned with MainPage.Instance.ListLine.
        /// </summary>
        public static List<Point> ListSingleDirectional = new List<Point>();

        private static GamePlay gamePage;
        bool islevelComplete;
        float textTransparency;
        bool isScaleUp;
        /// <summary>
        /// Cleared once a win or failure is decided, so Update judges each attempt only once.
        /// </summary>
        bool candetectTouch;

        public Texture2D sprite_sheet;
    }
}

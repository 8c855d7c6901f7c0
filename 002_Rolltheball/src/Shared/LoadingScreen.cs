/*
 * Loads one mini-game's resources off the main thread, then hands control to that game's first
 * screen. ReInitialize empties the shared sprite table, zeroes progress_value and starts a thread.
 * The thread switches on game_index to one Load_ method. Each Load_ method prepares that game's
 * database, refills the audio banks, registers sprite frames from plist-style XML into
 * ScreenManager._sprites and has the game screen load its images, then sets progress_value to 100.
 * Update runs on the game loop, polls progress_value and, on 100, opens the screen chosen by
 * game_index, so game_index must be set before ReInitialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Roll_the_ball_2;
using SpriteReader;
using TweenEngine;
using System.Threading;

namespace Shared
{
    class LoadingScreen : GameScreen
    {
        private static LoadingScreen _instance;

        Texture2D background;

        /// <summary>
        /// Read both by the loader thread and by SetSelectedGame. Values outside 0 to 9 match no
        /// case in either switch, so nothing loads, progress_value stays 0 and the screen never
        /// changes.
        /// </summary>
        public static int game_index = 0;

        // Gets the single instance.
        public static LoadingScreen Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new LoadingScreen();

                }
                return _instance;
            }
        }

        /// <summary>
        /// Written by the loader thread and read by Update. Only the value 100 causes a switch: the
        /// per-file increments in the sprite loaders stay small (a game with three sprite files
        /// reaches 3), and each Load_ method sets 100 as its last step.
        /// </summary>
        public static int progress_value = 0;

        public LoadingScreen()
        {
            // Sets the inherited availability flags for this screen: bottom on, server and top
            // off.
            isBottomAddAvailable = true;
            isServerAddAvailable = false;
            isTopAddAvailable = false;
        }

        public override void LoadContent()
        {
            // Drawn stretched over the whole device in Draw.
            background = screenManager.LoadImageUsingStream("loading_screen.png");
            base.LoadContent();
        }

        public override void ReInitialize()
        {
            // Emptied before the thread starts, so each game's frames are registered from scratch
            // and the clear cannot overlap the loader's inserts.
            ScreenManager._sprites.Clear();
            // Reset so that a previous load's 100 does not trigger an immediate switch on the next
            // Update.
            progress_value = 0;
            LoadAssetOnBackgroundThread();
            base.ReInitialize();
        }

        public override void Update(GameTime gameTime)
        {            
            // Polled every frame, so the switch waits until the loader thread has finished its
            // final step.
            if (progress_value >= 100)
            {
                SetSelectedGame();
            }            
            base.Update(gameTime);
        }

        private void SetSelectedGame()
        {
            // Indices 2 and 4 to 9 all open CastlePage, whose data their Load_ methods read
            // through CastlePage.ReadDatabase. Index 3 also starts music, which Load_Loop prepared
            // with LoadMusic.
            switch (game_index)
            {
                case 0:
                    screenManager.setCurrentScreen(Car_Unblock.MainPage.Instance, false, false);
                    break;
                case 1:
                    screenManager.setCurrentScreen(Roll_the_ball.MainPage.Instance, false, false);
                    break;
                case 3:
                    AudioManager.PlayMusic();                    
                    screenManager.setCurrentScreen(InfinityLoopBluePrints.GamePlay.Instance, false, false);
                    break;
                case 2:
                case 4:
                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    screenManager.setCurrentScreen(CastlePage.Instance, false, false);
                    break;
            }
        }

        public override void Draw(GameTime gameTime)
        {
            spriteBatch.Draw(background, Rectangle(0, 0, Device_Width, Device_Height), Color.White);            
            base.Draw(gameTime);
        }

        private void LoadAssetOnBackgroundThread()
        {
            // The thread is neither joined nor kept, so completion is reported only through
            // progress_value.
            new Thread(() =>
            {
                switch (game_index)
                {
                    case 0:
                        Load_CarUnblock();
                        break;
                    case 1:
                        Load_RolltheBall();
                        break;
                    case 2:
                        Load_RolltheBall2();
                        break;
                    case 3:
                        Load_Loop();
                        break;
                    case 4:
                        Load_OneTouchDraw();
                        break;
                    case 5:
                        Load_Fill();
                        break;
                    case 6:
                        Load_Hearts();
                        break;
                    case 7:
                        Load_Blocks();
                        break;
                    case 8:
                        Load_Break_the_Blocks();
                        break;
                    case 9:
                        Load_Flow();
                        break;
                }

            }).Start();
        }

        private void Load_Flow()
        {
            Flow.DatabaseHelperClass obj = new Flow.DatabaseHelperClass();
            obj.CreateDatabase();
            CastlePage.ReadDatabase();
            // Both banks are emptied so the following LoadSounds and LoadMusic calls start from
            // empty banks. Every Load_ method repeats this sequence.
            AudioManager.musicBank.Clear();
            AudioManager.soundBank.Clear();
            AudioManager.LoadSounds(screenManager.screenManagerContent);
            AudioManager.LoadMusic(screenManager.screenManagerContent);
            // main_game is read first, so where the game sheet repeats a frame name the main_game
            // entry is kept, because LoadSpriteXML skips names that are already present.
            LoadSpriteXML("main_game");
            LoadSpriteXML("flow");
            // The screen manager is handed to the game screen before that screen loads its assets.
            Flow.GamePlay.Instance.screenManager = this.screenManager;
            Flow.GamePlay.Instance.LoadAssetOnThread();
            CastlePage.Instance.LoadImages();
            // Set last, so Update switches screens only after every step above has completed.
            progress_value = 100;
        }

        private void Load_Break_the_Blocks()
        {
            Move_the_box.DatabaseHelperClass obj = new Move_the_box.DatabaseHelperClass();
            obj.CreateDatabase();
            CastlePage.ReadDatabase();
            AudioManager.musicBank.Clear();
            AudioManager.soundBank.Clear();
            AudioManager.LoadSounds(screenManager.screenManagerContent);
            AudioManager.LoadMusic(screenManager.screenManagerContent);
            LoadSpriteXML("main_game");
            LoadSpriteXML("break_the_block");
            // explosion uses the older frame/rotated key layout, so it goes through
            // LoadXMLFilesOld instead of LoadSpriteXML.
            LoadXMLFilesOld("explosion");
            Move_the_box.BreakTheBlock.Instance.screenManager = screenManager;
            Move_the_box.BreakTheBlock.Instance.LoadAssetOnThread();
            CastlePage.Instance.LoadImages();
            progress_value = 100;
        }

        private void Load_Blocks()
        {
            Blocks.DatabaseHelperClass obj = new Blocks.DatabaseHelperClass();
            obj.CreateDatabase();
            CastlePage.ReadDatabase();
            AudioManager.musicBank.Clear();
            AudioManager.soundBank.Clear();
            AudioManager.LoadSounds(screenManager.screenManagerContent);
            AudioManager.LoadMusic(screenManager.screenManagerContent);
            LoadSpriteXML("main_game");
            Blocks.GamePlay.Instance.screenManager = this.screenManager;
            Blocks.GamePlay.Instance.LoadAssetOnThread();
            CastlePage.Instance.LoadImages();
            progress_value = 100;
        }

        private void Load_Hearts()
        {
            Merge.DatabaseHelperClass obj = new Merge.DatabaseHelperClass();
            obj.CreateDatabase();
            CastlePage.ReadDatabase();
            AudioManager.musicBank.Clear();
            AudioManager.soundBank.Clear();
            AudioManager.LoadSounds(screenManager.screenManagerContent);
            AudioManager.LoadMusic(screenManager.screenManagerContent);
            LoadSpriteXML("main_game");
            LoadSpriteXML("hearts");
            Merge.GamePlay.Instance.screenManager = this.screenManager;
            Merge.GamePlay.Instance.LoadAssetOnThread();
            CastlePage.Instance.LoadImages();

            progress_value = 100;
        }

        private void Load_Fill()
        {
            Fill.DatabaseHelperClass obj = new Fill.DatabaseHelperClass();
            obj.CreateDatabase();
            CastlePage.ReadDatabase();
            AudioManager.musicBank.Clear();
            AudioManager.soundBank.Clear();
            AudioManager.LoadSounds(screenManager.screenManagerContent);
            AudioManager.LoadMusic(screenManager.screenManagerContent);
            LoadSpriteXML("main_game");
            // Registers only main_game and loads no game-specific screen, only the CastlePage
            // images.
            CastlePage.Instance.LoadImages();
            progress_value = 100;
        }

        private void Load_OneTouchDraw()
        {
            OneTouchDraw.DatabaseHelperClass obj = new OneTouchDraw.DatabaseHelperClass();
            obj.CreateDatabase();
            CastlePage.ReadDatabase();
            AudioManager.musicBank.Clear();
            AudioManager.soundBank.Clear();
            AudioManager.LoadSounds(screenManager.screenManagerContent);
            AudioManager.LoadMusic(screenManager.screenManagerContent);
            // Unlike the other loaders, the game sheet is read before main_game, so on a duplicate
            // frame name the one_touch_draw_2 entry wins.
            LoadSpriteXML("one_touch_draw_2");
            LoadSpriteXML("main_game");
            OneTouchDraw.GamePlay.Instance.screenManager = this.screenManager;
            OneTouchDraw.GamePlay.Instance.LoadImages();
            progress_value = 100;
        }

        private void Load_Loop()
        {
            InfinityLoopBluePrints.DatabaseHelperClass obj = new InfinityLoopBluePrints.DatabaseHelperClass();
            obj.CreateDatabase();
            // Reads its score list instead of calling CastlePage.ReadDatabase, and registers no
            // sprite XML.
            InfinityLoopBluePrints.MainPage.GetCScoreList();
            AudioManager.musicBank.Clear();
            AudioManager.soundBank.Clear();
            AudioManager.LoadSounds(screenManager.screenManagerContent);
            AudioManager.LoadMusic(screenManager.screenManagerContent);
            InfinityLoopBluePrints.GamePlay.Instance.screenManager = this.screenManager;
            InfinityLoopBluePrints.GamePlay.Instance.LoadImages();
            progress_value = 100;
        }

        private void Load_RolltheBall2()
        {
            Roll_the_ball_2.DatabaseHelperClass obj = new Roll_the_ball_2.DatabaseHelperClass();
            obj.CreateDatabase();
            CastlePage.ReadDatabase();
            AudioManager.musicBank.Clear();
            AudioManager.soundBank.Clear();
            AudioManager.LoadSounds(screenManager.screenManagerContent);
            AudioManager.LoadMusic(screenManager.screenManagerContent);
            LoadSpriteXML("main_game");
            LoadSpriteXML("roll_the_ball_2");
            LoadSpriteXML("roll_the_ball_2_2");
            Roll_the_ball_2.GamePlay.Instance.screenManager = this.screenManager;
            Roll_the_ball_2.GamePlay.Instance.LoadImages();
            progress_value = 100;
        }

        /// <summary>
        /// Reads the five fixed sheets that Load_RolltheBall needs, in the older layout where each
        /// entry under frames has a frame rectangle string and a rotated flag. Names have .png
        /// removed, so ball.png becomes ball. Entries are added without a ContainsKey check, unlike
        /// LoadSpriteXML.
        /// </summary>
        private void LoadXMLFiles()
        {
            string[] totalImagesFile = { "Buttons.xml", "blocksImage.xml", "levelPage.xml", "images.xml", "balls.xml" };
            new PList();
            PList value = new PList();
            for (int catNum = 0; catNum < totalImagesFile.Length; catNum++)
            {
                // One step per file, so the five files raise progress_value to 5 before
                // Load_RolltheBall sets it to 100.
                progress_value++;
                PList itemDict = new PList();

                itemDict.Load(screenManager.xml_folder + totalImagesFile[catNum]);
                value = (PList)itemDict["frames"];

                foreach (KeyValuePair<string, object> item in value)
                {
                    string item_name = item.Key.Replace(".png", "");

                    PList frameInfo = (PList)value[item.Key];
                    string frame = (string)frameInfo["frame"];
                    bool rotated = (bool)frameInfo["rotated"];
                    ScreenManager._sprites.Add(item_name, new SpriteReader.SpriteFrame(frame, rotated, false));
                }
            }
        }

        /// <summary>
        /// Parses a single named file in the same older layout as LoadXMLFiles; for example,
        /// explosion reads explosion.xml from screenManager.xml_folder.
        /// </summary>
        private void LoadXMLFilesOld(string xml_file)
        {
            string[] totalImagesFile = { xml_file+".xml" };
            new PList();
            PList value = new PList();
            for (int catNum = 0; catNum < totalImagesFile.Length; catNum++)
            {
                progress_value++;
                PList itemDict = new PList();

                itemDict.Load(screenManager.xml_folder + totalImagesFile[catNum]);
                value = (PList)itemDict["frames"];

                foreach (KeyValuePair<string, object> item in value)
                {
                    string item_name = item.Key.Replace(".png", "");

                    PList frameInfo = (PList)value[item.Key];
                    string frame = (string)frameInfo["frame"];
                    bool rotated = (bool)frameInfo["rotated"];
                    ScreenManager._sprites.Add(item_name, new SpriteReader.SpriteFrame(frame, rotated, false));
                }
            }
        }

        /// <summary>
        /// Creates no database and reads only its own sheet.
        /// </summary>
        private void Load_CarUnblock()
        {
            AudioManager.musicBank.Clear();
            AudioManager.soundBank.Clear();
            AudioManager.LoadSounds(screenManager.screenManagerContent);
            AudioManager.LoadMusic(screenManager.screenManagerContent);
            LoadSpriteXML("car_unblock");
            Car_Unblock.GamePlay.Instance.screenManager = this.screenManager;
            Car_Unblock.GamePlay.Instance.LoadImages();
            progress_value = 100;
        }

        /// <summary>
        /// Registers frames from the newer layout, where each entry has textureRect and
        /// textureRotated. The array always holds one file, so the loop runs once and adds 1 to
        /// progress_value.
        /// </summary>
        private void LoadSpriteXML(string file_name)
        {
            string[] totalImagesFile = { file_name + ".xml" };
            new PList();
            PList value = new PList();
            for (int catNum = 0; catNum < totalImagesFile.Length; catNum++)
            {
                progress_value++;
                PList itemDict = new PList();

                itemDict.Load(screenManager.xml_folder + totalImagesFile[catNum]);
                value = (PList)itemDict["frames"];

                foreach (KeyValuePair<string, object> item in value)
                {

                    string item_name = "";
                    // A key containing .jpg has that text removed; otherwise .png is removed. So
                    // bg.jpg becomes bg, tile.png becomes tile, and a key with neither stays
                    // unchanged.
                    if (item.Key.Contains(".jpg"))
                    {
                        item_name = item.Key.Replace(".jpg", "");
                    }                    
                    else
                    {
                        item_name = item.Key.Replace(".png", "");
                    }

                    PList frameInfo = (PList)value[item.Key];
                    string frame = (string)frameInfo["textureRect"];
                    bool rotated = (bool)frameInfo["textureRotated"];
                    // Names already present are skipped, so the first sheet loaded for a name wins
                    // and reading overlapping sheets does not clash.
                    if (!ScreenManager._sprites.ContainsKey(item_name))
                    {
                        ScreenManager._sprites.Add(item_name, new SpriteReader.SpriteFrame(frame, rotated, false));
                    }
                }
            }
        }

        private void Load_RolltheBall()
        {
            Roll_the_ball.DatabaseHelperClass obj = new Roll_the_ball.DatabaseHelperClass();
            obj.CreateDatabase();
            // Frames are registered before the audio and image steps, through the older-layout
            // reader.
            LoadXMLFiles();
            AudioManager.musicBank.Clear();
            AudioManager.soundBank.Clear();
            AudioManager.LoadSounds(screenManager.screenManagerContent);
            AudioManager.LoadMusic(screenManager.screenManagerContent);            
            Roll_the_ball.GamePlay.Instance.screenManager = this.screenManager;
            Roll_the_ball.GamePlay.Instance.LoadImage();
            progress_value = 100;
        }
    }
}

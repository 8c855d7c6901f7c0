/*
 * The play screen of Roll The Ball.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Shared;
using TweenAccesors;

namespace Roll_the_ball
{
    /// <summary>Indexes of GamePlay._assets that the other screens name.</summary>
    enum asset_pack
    {
        ASSET_SHOT = 0,
        ASSET_MENU_UNITY_BLUE_STAR = 1,
        ASSET_GUI_ELEMENTS = 2
    }

    class GamePlay : GameScreen
    {
        private static GamePlay _instance;

        public static GamePlay Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GamePlay();
                }
                return _instance;
            }
        }

        public static Random ran = new Random();
        public static string[,] virtualMatrix = new string[8, 8];
        public static int rows, cols, leftGap, upperGap, imageWidth, imageHeight;
        public static int levelNumber, actual_level;
        public static bool isGameSummaryPage, isTimerMode;

        public Texture2D[] _assets = new Texture2D[26];
        public Texture2D _texblocks;
        public Color _fontColor = Color.White;
        public string modeString = "Classic";
        public int moves, totalTurns, starCount, _score, _bestMoves, lowerRow;
        public int _startRow, _startCol, _endRow, _endCol;
        public float _blockScale = 1f;
        public bool[,] _rotationMatrix = new bool[8, 8];
        public bool[,] _starMatrix = new bool[8, 8];
        public float[,] _rotationValueMatrix = new float[8, 8];
        public int[] valid_levels = new int[0];
        public List<Plate> _listOfPlates = new List<Plate>();
        public Dictionary<string, Vector2> _listOfStarPositions = new Dictionary<string, Vector2>();
        public List<BurstAnimation> bursts = new List<BurstAnimation>();
        public List<ProjectileMotion> listOfProjectileStone = new List<ProjectileMotion>();
        public TweenObject _tweenObject = new TweenObject();
        public AudioEffect _star_sound = new AudioEffect("complete_star_", 3);
        public AudioEffect _coin_sound = new AudioEffect("coin", 3);

        public void LoadImage()
        {
        }

        public void InitializeValidLevels()
        {
        }

        public void TimerModeReinitialize()
        {
        }

        public void UpdateStar(TweenTexture2D _tweenObject, Vector2 _finalScale, bool _isBackStar)
        {
            screenManager.UpdateStar(_tweenObject, _finalScale, _isBackStar);
        }
    }
}

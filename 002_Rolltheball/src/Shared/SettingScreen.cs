/*
 * The settings over the pack screen: toggles for sound and music, and a close button.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;

namespace Shared
{
    internal class SettingScreen : GameScreen
    {
        private static SettingScreen _instance;

        public static SettingScreen Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SettingScreen();
                }
                return _instance;
            }
        }

        public SettingScreen()
        {
            isBottomAddAvailable = true;
            myGestureType = GestureType.Tap;
        }
    }
}

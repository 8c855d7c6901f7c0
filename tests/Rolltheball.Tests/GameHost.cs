/*
 * Starts the program once for all tests, as Android does (the activity marked MainLauncher), on a
 * thread of its own under the test run's X display, and runs test code on the game's thread between
 * its frames. The databases start empty: the tests run in the output folder, where the game keeps them.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Shared;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rolltheball.Tests
{
    static class GameHost
    {
        static GameHost()
        {
            // Infinite Loop keeps its database in the local application data folder: here, not the
            // user's, and not there yet, as for a new player.
            string localData = Path.Combine(Directory.GetCurrentDirectory(), "local-data");
            if (Directory.Exists(localData))
                Directory.Delete(localData, true);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", localData);
            foreach (string file in Directory.GetFiles(".", "*.sqlite"))
                File.Delete(file);
            new Thread(() => Android.App.Activity.Launch(new Activity1())) { IsBackground = true }.Start();
            WaitFor(() => ScreenManager.updateableGameScreen == GamesSelectScreen.Instance);
        }

        /// <summary>Runs the function on the game's thread and returns its result.</summary>
        public static T Run<T>(Func<T> function)
        {
            var result = new TaskCompletionSource<T>();
            DeviceInput.Post(() =>
            {
                try { result.SetResult(function()); }
                catch (Exception e) { result.SetException(e); }
            });
            if (!result.Task.Wait(TimeSpan.FromSeconds(30)))
                throw new TimeoutException("the game did not run the step");
            return result.Task.Result;
        }

        public static void Run(Action action)
        {
            Run(() => { action(); return true; });
        }

        static readonly MethodInfo addTouchEvent = typeof(TouchPanel).GetMethod("AddEvent", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic,
            null, new[] { typeof(int), typeof(TouchLocationState), typeof(Vector2), typeof(bool) }, null);

        /// <summary>
        /// A finger on the 480x800 screen (the test window is that size): pressed at the first point,
        /// moved through the others, lifted at the last, with a frame of the game after each step.
        /// </summary>
        public static void Swipe(params int[] points)
        {
            for (int i = 0; i < points.Length; i += 2)
            {
                Touch(i == 0 ? TouchLocationState.Pressed : TouchLocationState.Moved, points[i], points[i + 1]);
            }
            Touch(TouchLocationState.Released, points[points.Length - 2], points[points.Length - 1]);
        }

        static void Touch(TouchLocationState state, int x, int y)
        {
            Run(() => addTouchEvent.Invoke(null, new object[] { 1, state, new Vector2(x, y), false }));
            Run(() => { });
        }

        /// <summary>Runs a task of the shared buttons (CustomButton's task numbers), as a tap on that button ends.</summary>
        public static void RunTask(int task)
        {
            Run(() =>
            {
                var button = new CustomButton("", 0f);
                button.Click(task, true, false);
                button.Update();
            });
        }

        /// <summary>Picks the card of the game on the game list and waits until its loading is done.</summary>
        public static void OpenGame(int gameIndex)
        {
            Run(() => ScreenManager._instance.Go_to_game_select_screen());
            // A player looks at the list a moment before picking: the last game's music is let go first.
            for (int frame = 0; frame < 10; frame++)
                Run(() => { });
            Run(() =>
            {
                LoadingScreen.game_index = gameIndex;
                ScreenManager._instance.setCurrentScreen(LoadingScreen.Instance);
            });
            WaitFor(() => ScreenManager.updateableGameScreen != LoadingScreen.Instance);
        }

        /// <summary>Waits, while the game runs its frames, until the condition holds on the game's thread.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!(DeviceInputReady() && Run(condition)))
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("the game never reached the expected state");
                Thread.Sleep(50);
            }
        }

        static bool DeviceInputReady()
        {
            return ScreenManager._instance != null && ScreenManager.updateableGameScreen != null;
        }
    }
}

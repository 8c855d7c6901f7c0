/*
 * Checks features shared by the games through the one ScreenManager._instance: sound and music
 * toggles, coin storage, paid level skipping, the rating prompt, list scrolling and the version
 * check against a local server. Values are written through the manager and read back from a game's
 * database class, or from the manager after a reload, and tests reset or restore state first where
 * a leftover value would decide the result.
 */
using System.Net;
using System.Threading;
using Android.App;
using Shared;
using Xunit;

namespace Rolltheball.Tests
{
    public class SharedFeaturesTests
    {
        static ScreenManager Manager => ScreenManager._instance;

        static string StoredCoins() => new Roll_the_ball.DatabaseHelperClass().ReadOtherInformation()[0].TotalCoin;

        [Fact]
        public void SoundAndMusicChoicesAreStoredAndReadAtStart()
        {
            GameHost.Run(() => { Manager.SoundUpdate(); Manager.MusicUpdate(); });
            Car_Unblock.tblScore stored = new Car_Unblock.DatabaseHelperClass().ReadLevelAndCoins();
            Assert.Equal("1", stored.Sound);
            Assert.Equal("1", stored.Music);

            int[] read = GameHost.Run(() =>
            {
                // Both settings are zeroed before GetAdStatus, so the 1s returned can only come
                // from the stored choices it reads back.
                Manager.settingArray[0] = Manager.settingArray[1] = 0;
                Manager.GetAdStatus();
                // A copy is returned so the assertions see the values exactly as they were inside
                // the Run call.
                return (int[])Manager.settingArray.Clone();
            });
            Assert.Equal(1, read[0]);
            Assert.Equal(1, read[1]);

            GameHost.Run(() => { Manager.SoundUpdate(); Manager.MusicUpdate(); });
            Assert.Equal("0", new Car_Unblock.DatabaseHelperClass().ReadLevelAndCoins().Sound);
        }

        [Fact]
        public void CoinsAreStoredAndReadBackOnTheGameList()
        {
            int before = GameHost.Run(() => Manager.TotalCoins);
            // This adds to the total and stores it: with 40 coins before, the stored text becomes
            // "47".
            GameHost.Run(() => Manager.UpdateCoins(7));
            Assert.Equal((before + 7).ToString(), StoredCoins());

            // The total is zeroed first, so the value asserted next must be the one reloaded for
            // the game list; the seven coins are taken back afterwards.
            GameHost.Run(() => { Manager.TotalCoins = 0; Manager.Go_to_game_select_screen(); });
            Assert.Equal(before + 7, GameHost.Run(() => Manager.TotalCoins));
            GameHost.Run(() => Manager.UpdateCoins(-7));
        }

        [Fact]
        public void SkippingTheNewestLevelCostsFiftyCoinsAndUnlocksTheNext()
        {
            GameHost.OpenGame(9);
            int newest = GameHost.Run(() => CastlePage.LevelNumber);
            GameHost.Run(() =>
            {
                // This brings the total to exactly 60 whatever it was (25 gets 35 added), so one
                // 50-coin skip leaves 10.
                Manager.UpdateCoins(60 - Manager.TotalCoins);
                CastlePage.GamePlayLevel = newest;
                Manager.setCurrentScreen(Flow.GamePlay.Instance);
            });

            GameHost.RunTask(7);
            GameHost.Run(() => AlertDialog.Builder.Answer(1));

            Assert.Equal(10, GameHost.Run(() => Manager.TotalCoins));
            Assert.Equal("10", StoredCoins());
            Assert.Equal(newest + 1, GameHost.Run(() => CastlePage.GamePlayLevel));
            Assert.Equal((newest + 1).ToString(), new Flow.DatabaseHelperClass().ReadOpenedLevels().Level);

            // With fewer than 50 coins the skip is refused: only a notice, nothing changes.
            GameHost.RunTask(7);
            GameHost.Run(() => AlertDialog.Builder.Answer(1));
            Assert.Equal(10, GameHost.Run(() => Manager.TotalCoins));
            Assert.Equal(newest + 1, GameHost.Run(() => CastlePage.GamePlayLevel));
        }

        [Fact]
        public void RatingPromptComesAfterEveryTwentiethLevelUntilRated()
        {
            GameHost.OpenGame(9);
            GameHost.Run(() =>
            {
                // The rated flag is cleared so the prompt may appear, and 19 makes the level
                // reached next the twentieth.
                Manager.settingArray[2] = 0;
                CastlePage.GamePlayLevel = 19;
                Manager.setCurrentScreen(Flow.GamePlay.Instance);
                // No dialog is recorded before the level is played, so the answer below refers to
                // a new prompt.
                AlertDialog.Builder.Shown = null;
            });

            GameHost.RunTask(2);
            Assert.Equal(20, GameHost.Run(() => CastlePage.GamePlayLevel));
            Assert.True(GameHost.Run(() => AlertDialog.Builder.Answer(1)));
            Assert.Equal(1, GameHost.Run(() => Manager.settingArray[2]));
            Assert.Equal("1", new Car_Unblock.DatabaseHelperClass().ReadLevelAndCoins().Review);

            // Level 40 is also a twentieth level, so only the stored rated flag can keep the
            // prompt away.
            GameHost.Run(() => { CastlePage.GamePlayLevel = 39; });
            GameHost.RunTask(2);
            Assert.Null(GameHost.Run(() => AlertDialog.Builder.Shown));
        }

        [Fact]
        public void PackAndLevelListsScrollBackAndTakeTapsOnlyBetweenTheBars()
        {
            // Two Hearts has four packs, fewer than the screen holds: a drag springs back to the top.
            GameHost.OpenGame(6);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == CastlePage.Instance);
            // This drag moves 100 px upward in 20 px steps; the frames after it let the list
            // spring back before the tap on the first pack.
            GameHost.Swipe(240, 500, 240, 480, 240, 460, 240, 440, 240, 420, 240, 400);
            for (int frame = 0; frame < 30; frame++)
                GameHost.Run(() => { });
            GameHost.Swipe(240, 150);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == LevelPage.Instance);

            // The grid drawn about 70 px up: level 1 shows below the header and hides under it.
            GameHost.Swipe(240, 500, 240, 480, 240, 460, 240, 440, 240, 420, 240, 400);
            // The taps at 95 and 105 px lie on either side of the header's lower edge: the first
            // must be ignored and the second opens level 1.
            GameHost.Swipe(60, 95);
            for (int frame = 0; frame < 30; frame++)
                GameHost.Run(() => { });
            Assert.Same(LevelPage.Instance, GameHost.Run(() => ScreenManager.updateableGameScreen));

            GameHost.Swipe(60, 105);
            GameHost.WaitFor(() => ScreenManager.updateableGameScreen == Merge.GamePlay.Instance);
            Assert.Equal(1, GameHost.Run(() => CastlePage.GamePlayLevel));
        }

        [Fact]
        public void OnlyANewerVersionOnTheServerIsReported()
        {
            GameHost.OpenGame(9);
            // The flag is cleared first so a value left set earlier cannot pass the check.
            GameHost.Run(() => ScreenManager.isNewVersionAvailable = false);
            var same = VersionServer.Start(ScreenManager.GameVersion, 0);
            // Web requests that use the default proxy now go to the local server started with the
            // given version.
            WebRequest.DefaultWebProxy = new WebProxy("http://" + same.LocalEndpoint);
            new AdRequest(Manager, "").RequestAd();
            // A flag that must stay false cannot be waited for, so the request gets a fixed time
            // to finish.
            Thread.Sleep(1500);
            Assert.False(ScreenManager.isNewVersionAvailable);
            same.Stop();

            var newer = VersionServer.Start(ScreenManager.GameVersion + 1, 0);
            WebRequest.DefaultWebProxy = new WebProxy("http://" + newer.LocalEndpoint);
            new AdRequest(Manager, "").RequestAd();
            GameHost.WaitFor(() => ScreenManager.isNewVersionAvailable);
            newer.Stop();
        }
    }
}

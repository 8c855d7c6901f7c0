using Shared;
using Xunit;

namespace Rolltheball.Tests
{
    public class GamesSelectScreenTests
    {
        [Fact]
        public void StoredProgressShowsOnTheGameCard()
        {
            GameHost.Run(() =>
            {
                new Car_Unblock.DatabaseHelperClass().UpdateGameLevels("12,30", "Connect");
                ScreenManager._instance.Go_to_game_select_screen();
            });

            GameInfo connect = GameHost.Run(() => GamesSelectScreen.Instance.game_information["Connect"]);
            Assert.Equal(12, connect.clearedLevels);
            Assert.Equal(30, connect.earned_stars);
            Assert.Equal(350, connect.totalLevels);
        }
    }
}

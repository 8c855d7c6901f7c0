/*
 * The levels of Let Me Out: getLevel fills GamePlay.matrix, the 6x6 board of a level.
 */
namespace Car_Unblock
{
    static class Level_Matrix
    {
        public static void getLevel(int levelNumber)
        {
        }
    }
}

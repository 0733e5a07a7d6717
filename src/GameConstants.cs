/*
 * Holds the coin total in one static field shared by all code.
 */
namespace DRAVOLIN.Managers
{
    public static class GameConstants
    {
        public static int TotalCoins;
    }
}

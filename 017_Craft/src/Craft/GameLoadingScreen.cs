namespace Craft
{
    /// <summary>
    /// Where a world is loaded to play (opened with its WorldInfo). The loading itself is not written yet.
    /// </summary>
    public class GameLoadingScreen : Screen
    {
        public GameLoadingScreen()
            : base(ScreenName)
        {
        }

        public static string ScreenName => "GameLoading";

        public override string GetScreenName()
        {
            return ScreenName;
        }
    }
}

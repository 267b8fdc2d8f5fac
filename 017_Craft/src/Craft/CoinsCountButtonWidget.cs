namespace Craft
{
    /// <summary>
    /// The top bar's button that shows the player's coins (SettingsManager.CoinsCount, the last the
    /// server sent).
    /// </summary>
    public class CoinsCountButtonWidget : BitmapButtonWidget
    {
        public override void Update()
        {
            ShowChangingCoinsCount(SettingsManager.CoinsCount);
        }

        public void ShowChangingCoinsCount(int coinsCount)
        {
            Text = coinsCount.ToString();
        }
    }
}

namespace Craft
{
    /// <summary>
    /// The top bar's button that shows the player's coins.
    /// </summary>
    public class CoinsCountButtonWidget : BitmapButtonWidget
    {
        public void ShowChangingCoinsCount(int coinsCount)
        {
            Text = coinsCount.ToString();
        }
    }
}

namespace WELDAZO.TCraft
{
    /// <summary>
    /// Тип торговой сделки
    /// </summary>
    public enum TradeType
    {
        /// <summary>
        /// Buys is 0 and so the default. There is no neutral member.
        /// </summary>
        Buys,
        Sells
    }
}

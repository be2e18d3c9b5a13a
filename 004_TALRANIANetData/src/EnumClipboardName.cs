namespace TALRANIA.Net.Data
{
    /// <summary>
    /// The names under which values are kept in the shared Clipboard (S21DSet.CommonClipBoard).
    /// </summary>
    public enum EnumClipboardName
    {
        Key5,
        Key6,
        Key7,
        BestQuote_StockCode,
        OrderBook_StockID,
        OrderBook_Bid,
        OrderBook_Off,
        Price,
        StockID,
        BuyPrice,
        SellPrice
    }
}

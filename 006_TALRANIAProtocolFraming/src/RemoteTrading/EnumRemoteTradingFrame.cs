namespace TALRANIA.ProtocolFraming.RemoteTrading
{
    /// <summary>
    /// Remote-trading packet types, carried as decimal text in RTData.PacketType. A request and its
    /// reply share a type (RTLogOnPin and RTLogOnPinAccepted are both 120), so the reply rows of a
    /// list request carry the request's type.
    /// </summary>
    public enum EnumRemoteTradingFrame
    {
        LogOn = 2,
        LogOnDenied = 3,
        CheckConnect = 21,
        AllStock = 30,
        AllBoard = 31,
        AllBroker = 32,
        AllClient = 33,
        PriceFraksi = 34,
        InitBrokerInterface = 35,
        ClientCash = 40,
        ClientPortfolioDetail = 41,
        ClientPositionPortfolio = 42,
        TradeLimit = 43,
        StockBalance = 44,
        AllOrder = 50,
        OrderSave = 51,
        SendOrder = 52,
        OrderWithdraw = 53,
        Message = 60,
        ChangePin = 106,
        LogOnPin = 120,
        LogOnPinDenied = 121,
    }
}

namespace TALRANIA.ProtocolFraming.MIFrame
{
    /// <summary>
    /// MI packet types named by the data classes. Requests and replies share a type, so the
    /// negotiated-deal list answers its request (12).
    /// </summary>
    public enum MIPacketTypes
    {
        LogOn = 3,
        AllRTNegDeal = 12,
    }

    /// <summary>
    /// MI packet types the data set dispatches on (S21DSet.ProcessCommandMI). The all-trade list
    /// answers MIDataAllRTTradeRequest (11); check-connect is MIDataCheckConnect (21).
    /// </summary>
    public enum EnumMIframe
    {
        PT_MIFRAME_DATA_TRADELIST = 5,
        PT_MIFRAME_DATA_ALLTRADELIST = 11,
        PT_MIFRAME_DATA_CHECKCONN = 21,
    }
}

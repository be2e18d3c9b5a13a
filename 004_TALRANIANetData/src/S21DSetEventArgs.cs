using System;
using TALRANIA.ProtocolFraming.RemoteTrading;

namespace TALRANIA.Net.Data
{
    /// <summary>
    /// A message pushed by the RT server (S21DSet.OnMessage).
    /// </summary>
    public class RTMessageEventArgs : EventArgs
    {
        public RTMessageData MessageData;

        public RTMessageEventArgs(RTMessageData data)
        {
            MessageData = data;
        }
    }

    /// <summary>
    /// An accepted logon (S21DSet.OnLoginData).
    /// </summary>
    public class RTLogOnEventArgs : EventArgs
    {
        public RTLogOnAcceptedData LogOnData;

        public RTLogOnEventArgs(RTLogOnAcceptedData data)
        {
            LogOnData = data;
        }
    }

    /// <summary>
    /// A denied logon and its reason (S21DSet.OnLoginDenied).
    /// </summary>
    public class RTLogOnDeniedEventArgs : EventArgs
    {
        public RTLogOnDeniedData LogOnDeniedData;

        public RTLogOnDeniedEventArgs(RTLogOnDeniedData data)
        {
            LogOnDeniedData = data;
        }
    }

    /// <summary>
    /// The server's answer to a saved order (S21DSet.OnOrderSaveData).
    /// </summary>
    public class RTOrderSaveEventArgs : EventArgs
    {
        public RTOrderSaveData OrderSaveData;

        public RTOrderSaveEventArgs(RTOrderSaveData data)
        {
            OrderSaveData = data;
        }
    }

    /// <summary>
    /// The header that opens a client's portfolio (S21DSet.OnClientPortfolioHeaderData).
    /// </summary>
    public class RTClientPortfolioHeaderEventArgs : EventArgs
    {
        public RTClientPortfolioHeaderData PortfolioHeaderData;

        public RTClientPortfolioHeaderEventArgs(RTClientPortfolioHeaderData data)
        {
            PortfolioHeaderData = data;
        }
    }

    /// <summary>
    /// The status of the user's session (S21DSet.OnCheckConnectStatusData).
    /// </summary>
    public class RTCheckConnectStatusEventArgs : EventArgs
    {
        public RTCheckConnectStatusData CheckConnectStatusData;

        public RTCheckConnectStatusEventArgs(RTCheckConnectStatusData data)
        {
            CheckConnectStatusData = data;
        }
    }

    /// <summary>
    /// The composite index and USD-IDR figures gathered by S21DSet.UpdateDataQuoteComposite.
    /// </summary>
    public class CompositeEventArgs : EventArgs
    {
        public string Totalvolbroker;
        public string Totalvalbroker;
        public string Totalfreqbroker;
        public string Last;
        public string Change;
        public string Open;
        public string High;
        public string Low;
        public string Close;
        public string UsdIdr;
    }
}

/*
 * A request message built on MIData, whose eleven named string properties each read and write a
 * fixed index in Fields. Both constructors set the sequence number to "0" and the packet type to
 * "12". The copying constructor passes source to MIData first and then overwrites those two
 * values.
 */
using System;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.MIFrame
{
    public class MIDataAllRTNegDealRequest : MIData
    {
        public MIDataAllRTNegDealRequest( MIData source ) : base(source)
        {
            SequenceNumber = "0";
            // Formatting with the invariant culture keeps the packet type text independent of the
            // current locale.
            PacketType = Convert.ToString(12, CultureInfo.InvariantCulture);
        }
        public MIDataAllRTNegDealRequest() : base(11)
        {
            SequenceNumber = "0";
            PacketType = Convert.ToString(12, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Each property reads and writes Fields directly, with no validation or conversion; the
        /// indexes used run from 0 to 10.
        /// </summary>
        public string MarketId
        {
            get { return Fields[0]; }
            set { Fields[0] = value; }
        }

        public string BoardId
        {
            get { return Fields[1]; }
            set { Fields[1] = value; }
        }

        public string BuySell
        {
            get { return Fields[2]; }
            set { Fields[2] = value; }
        }

        public string StockId
        {
            get { return Fields[3]; }
            set { Fields[3] = value; }
        }

        public string Price
        {
            get { return Fields[4]; }
            set { Fields[4] = value; }
        }

        public string Custom
        {
            get { return Fields[5]; }
            set { Fields[5] = value; }
        }

        public string RTOnly
        {
            get { return Fields[6]; }
            set { Fields[6] = value; }
        }

        public string UserId
        {
            get { return Fields[7]; }
            set { Fields[7] = value; }
        }

        public string ClientId
        {
            get { return Fields[8]; }
            set { Fields[8] = value; }
        }

        public string ConnNo
        {
            get { return Fields[9]; }
            set { Fields[9] = value; }
        }

        public string MarketOrderId
        {
            get { return Fields[10]; }
            set { Fields[10] = value; }
        }
    }
}

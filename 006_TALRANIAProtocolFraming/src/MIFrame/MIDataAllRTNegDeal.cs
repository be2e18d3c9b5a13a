/*
 * Gives named string access to a 24-field MI data record whose packet type is AllRTNegDeal. Each
 * property reads or writes one fixed slot of the inherited Fields collection, so the index order
 * here is the field order of the record. Both constructors set SequenceNumber to "0" and
 * PacketType to the enum's integer text. One constructor starts from an empty 24-slot base and the
 * other from an existing MIData.
 */
using System;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.MIFrame
{
    public class MIDataAllRTNegDeal : MIData
    {
        /// <summary>
        /// Wraps an existing MIData; because the two assignments run after the base constructor,
        /// they replace whatever sequence number and packet type the base set up from the source.
        /// </summary>
        public MIDataAllRTNegDeal(MIData source)
            : base(source)
        {
            SequenceNumber = "0";
            // The invariant culture keeps the packet type code written as plain digits regardless
            // of the current machine culture, so the same text is produced everywhere.
            PacketType = Convert.ToString((int)MIPacketTypes.AllRTNegDeal, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Passes 24 to the base, matching the slots Fields[0] through Fields[23] that the
        /// properties below address.
        /// </summary>
        public MIDataAllRTNegDeal()
            : base(24)
        {
            SequenceNumber = "0";
            PacketType = Convert.ToString((int)MIPacketTypes.AllRTNegDeal, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 逐笔成交主键
        /// </summary>
        public string MarketOrderId
        {
            // Setters store the string as given with no parsing or checks; every property in this
            // class follows this pattern, so moving a property to another index changes the record
            // layout.
            set { Fields[0]=value; }
            get { return Fields[0]; }
        }

        /// <summary>
        /// 委托书编号
        /// </summary>
        public string MarketReference
        {
            set { Fields[1]=value; }
            get { return Fields[1]; }
        }

        public string OrderTime
        {
            set { Fields[2]=value; }
            get { return Fields[2]; }
        }

        public string OrderStatus
        {
            set { Fields[3]=value; }
            get { return Fields[3]; }
        }

        public string InvestorType
        {
            set { Fields[4]=value; }
            get { return Fields[4]; }
        }

        public string BoardId
        {
            set { Fields[5]=value; }
            get { return Fields[5]; }
        }

        public string CounterpartBrokerId
        {
            set { Fields[6]=value; }
            get { return Fields[6]; }
        }

        public string CounterpartMarketUserID
        {
            set { Fields[7]=value; }
            get { return Fields[7]; }
        }

        public string StockId
        {
            set { Fields[8]=value; }
            get { return Fields[8]; }
        }

        public string BuySell
        {
            set { Fields[9]=value; }
            get { return Fields[9]; }
        }

        public string OrderPrice
        {
            // Prices, volumes and amounts are kept as text here; no numeric conversion or range
            // check is done in this class.
            set { Fields[10]=value; }
            get { return Fields[10]; }
        }

        public string OrderVolume
        {
            set { Fields[11] = value; }
            get { return Fields[11]; }
        }

        public string Outstanding
        {
            set { Fields[12] = value; }
            get { return Fields[12]; }
        }

        public string DoneVolume
        {
            set { Fields[13] = value; }
            get { return Fields[13]; }
        }

        public string OrderAmount
        {
            set { Fields[14]=value; }
            get { return Fields[14]; }
        }

        public string ConfirmTime
        {
            set { Fields[15]=value; }
            get { return Fields[15]; }
        }

        public string MarketUserId
        {
            set { Fields[16]=value; }
            get { return Fields[16]; }
        }

        public string SecurityId
        {
            set { Fields[17]=value; }
            get { return Fields[17]; }
        }

        public string MarketId
        {
            set { Fields[18]=value; }
            get { return Fields[18]; }
        }

        public string BrokerId
        {
            set { Fields[19]=value; }
            get { return Fields[19]; }
        }

        public string SplitVolume
        {
            set {
                Fields[20] = value;
            }
            get { return Fields[20]; }
        }

        public string RecordCount
        {
            set { Fields[21] = value; }
            get { return Fields[21]; }
        }

        public string ComplianceID
        {
            set { Fields[22]=value; }
            get { return Fields[22]; }
        }

        public string NewClientID
        {
            // NewClientID uses the highest index, 23; adding a field after it would need a count
            // larger than 24 in the parameterless constructor.
            set { Fields[23]=value; }
            get { return Fields[23]; }
        }
    }
}

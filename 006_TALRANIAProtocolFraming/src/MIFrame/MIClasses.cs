using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.MIFrame
{
    /// <summary>
    /// TALRANIA.ProtocolFraming.MIFrame.MIData Class
    /// </summary>
    /// <remarks>
    ///  Handle every mi frames data structure.
    /// </remarks> 
    public class MIData : IFramingData
    {
        #region Parsing Private Variables
        /// <summary>
        /// Kept as text, matching how the parser builds it by appending characters.
        /// </summary>
        private string _SequenceNumber;
        private string _PacketType;
        #endregion

        #region Parsing Properties
        /// <summary>
        /// SequenceNumber
        /// </summary>
        public string SequenceNumber
        {
            get { return _SequenceNumber; }
            set { _SequenceNumber = value; }
        }

        /// <summary>
        /// PacketType
        /// </summary>
        public string PacketType
        {
            get { return _PacketType; }
            set { _PacketType = value; }
        }

        /// <summary>
        /// Data field collection
        /// </summary>
        public Collection<string> Fields
        {
            // Collection<string> wraps the list rather than copying it. Writes through an index
            // here change _Fields, which the typed properties below rely on. Adding through this
            // view also adds to _Fields.
            get { return new Collection<string>(_Fields); }
        }
        /// <summary>
        /// Field order is wire order. The typed subclasses address fields by position in this list.
        /// </summary>
        List<string> _Fields = new List<string>();

        #endregion

        #region Constructors
        /// <summary>
        /// constructor
        /// </summary>
        public MIData() { }

        /// <summary>
        /// constructor with member count parameter
        /// </summary>    
        public MIData(int memberCount)
        {
            // Creates memberCount empty slots so the subclasses' index-based setters can assign
            // without going out of range. With a count of 0 there are no slots.
            for (int i = 0; i < memberCount; i++)
            {
                _Fields.Add("");
            }
        }

        /// <summary>
        /// constructor with MIData object as parameter
        /// </summary>    
        public MIData(MIData source)
        {
            // Copies the header. A subclass constructor may then overwrite it.
            SequenceNumber = source.SequenceNumber;
            PacketType = source.PacketType;

            _Fields.Clear();
            // Copies the field strings into this instance's own list. Later changes to either
            // object do not affect the other.
            for (int i = 0; i < source.Fields.Count; i++)
                _Fields.Add(source.Fields[i]);
        }
        #endregion

        /// <summary>
        /// Add Field
        /// </summary>
        public void AddField(string datafield)
        {
            // Appends to the end. Field positions follow the order of calls.
            _Fields.Add(datafield);
        }

        #region IFramingData Members

        /// <summary>
        /// Panjang Data
        /// </summary>
        public int DataLength
        {
            // Counts all fields, including empty ones. CreateFrame writes exactly this many
            // fields.
            get { return _Fields.Count; }
        }
        #endregion

        /// <summary>
        /// Clear all data
        /// </summary>
        public void Clear()
        {
            // parsing variable
            SequenceNumber = "";
            // Sets empty strings, not null, so the parser can append characters straight away.
            PacketType = "";
            _Fields.Clear();
        }
    }

    #region Class Data Spesification

    /// <summary>
    ///  Data Structure Check Connect to SOBA
    /// </summary>
    public class MIDataCheckConnect : MIData
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>    
        public MIDataCheckConnect(MIData source):base(source)
        {
            // The sequence number is reset to "0" even when the source frame carried a different
            // one. The fields are kept from the source.
            SequenceNumber = "0";
            // Packet type 21. Fields: 0 is UserId, 1 is TerminalId.
            PacketType = Convert.ToString(21, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Constructor with member parameter
        /// </summary> 
        public MIDataCheckConnect()
            : base(2)
        {
            // override sequnce number and packet type
            SequenceNumber = "0";
            // Two empty field slots, for UserId and TerminalId.
            PacketType = Convert.ToString(21, CultureInfo.InvariantCulture);
        }
        #endregion

        #region Properties
        public string UserId
        {
            get
            {
                // If the source frame had no fields, this throws ArgumentOutOfRangeException. This
                // applies to every index-based property below.
                return this.Fields[0];
            }
            set
            {
                // Writes through the wrapped list into the underlying field list.
                this.Fields[0] = value;
            }
        }
        public string TerminalId
        {
            get
            {
                return this.Fields[1];
            }
            set
            {
                this.Fields[1] = value;
            }
        }
        #endregion
    }

    /// <summary>
    ///  Data Structure Connected Sent to All MI
    /// </summary>
    public class MIDataConnected : MIData
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>    
        public MIDataConnected(MIData source)
            : base(source)
        {
            SequenceNumber = "0";
            // Packet type 0. There is one field, IdConnected.
            PacketType = Convert.ToString(0, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Constructor with member parameter
        /// </summary> 
        public MIDataConnected()
            : base(1)
        {
            // override sequnce number and packet type
            SequenceNumber = "0";
            // One empty slot for IdConnected.
            PacketType = Convert.ToString(0, CultureInfo.InvariantCulture);
        }
        #endregion

        #region Properties
        public string IdConnected
        {
            get
            {
                return this.Fields[0];
            }
            set
            {
                this.Fields[0] = value;
            }
        }
        #endregion
    }

    /// <summary>
    ///  Data Structure Disconnected Sent to All MI
    /// </summary>
    public class MIDataDisconnected : MIData
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>    
        public MIDataDisconnected(MIData source)
            : base(source)
        {
            SequenceNumber = "0";
            // Packet type 1. There is one field, IdDisconnected.
            PacketType = Convert.ToString(1, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Constructor with member parameter
        /// </summary> 
        public MIDataDisconnected()
            : base(1)
        {
            // override sequnce number and packet type
            SequenceNumber = "0";
            // One empty slot for IdDisconnected.
            PacketType = Convert.ToString(1, CultureInfo.InvariantCulture);
        }
        #endregion

        #region Properties
        public string IdDisconnected
        {
            get
            {
                return this.Fields[0];
            }
            set
            {
                this.Fields[0] = value;
            }
        }
        #endregion
    }

    /// <summary>
    ///  Data Structure Query Sent to SOBA
    /// </summary>
    public class MIDataIsMIConnected : MIData
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>    
        public MIDataIsMIConnected(MIData source)
            : base(source)
        {
            SequenceNumber = "0";
            // Packet type 2. This type has no fields of its own. A copied source keeps any fields
            // it had.
            PacketType = Convert.ToString(2, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Constructor with member parameter
        /// </summary> 
        public MIDataIsMIConnected()
            : base(0)
        {
            // override sequnce number and packet type
            SequenceNumber = "0";
            // With no fields, the frame ends with STX after the type, then ETX.
            PacketType = Convert.ToString(2, CultureInfo.InvariantCulture);
        }
        #endregion
    }

    /// <summary>
    ///  Data Structure Negdeal List Sent from SOBA to All MI
    /// </summary>
    public class MIDataNegdealList : MIData
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>    
        public MIDataNegdealList(MIData source)
            : base(source)
        {
            SequenceNumber = "0";
            // Packet type 4. It carries 30 positional fields, indexes 0 to 29.
            PacketType = Convert.ToString(4, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Constructor with member parameter
        /// </summary> 
        public MIDataNegdealList()
            : base(30)
        {
            // override sequnce number and packet type
            SequenceNumber = "0";
            // Thirty empty slots, one for each property below, from UserId at index 0 to
            // ComplianceID at index 29.
            PacketType = Convert.ToString(4, CultureInfo.InvariantCulture);
        }
        #endregion

        #region Properties
        /// <summary>
        /// User ID, length 10
        /// </summary>
        public string UserId
        {
            get
            {
                // The lengths in these summaries are not checked or padded here. A value is
                // written exactly as set.
                return this.Fields[0];
            }
            set
            {
                this.Fields[0] = value;
            }
        }

        /// <summary>
        /// Client ID, length 10
        /// </summary>
        public string ClientId
        {
            get
            {
                return this.Fields[1];
            }
            set
            {
                this.Fields[1] = value;
            }
        }

        /// <summary>
        /// Order ID, length 20
        /// </summary>
        public string OrderId
        {
            get
            {
                return this.Fields[2];
            }
            set
            {
                this.Fields[2] = value;
            }
        }

        /// <summary>
        /// Stock ID, length 12
        /// </summary>
        public string StockId
        {
            get
            {
                return this.Fields[3];
            }
            set
            {
                this.Fields[3] = value;
            }
        }

        /// <summary>
        /// Market Trade ID, length 20
        /// </summary>
        public string MarketTradeId
        {
            get
            {
                return this.Fields[4];
            }
            set
            {
                this.Fields[4] = value;
            }
        }

        /// <summary>
        /// Market Order ID, length 20
        /// </summary>
        public string MarketOrderId
        {
            get
            {
                return this.Fields[5];
            }
            set
            {
                this.Fields[5] = value;
            }
        }

        /// <summary>
        /// Market Reference, length 20
        /// </summary>
        public string MarketReference
        {
            get
            {
                return this.Fields[6];
            }
            set
            {
                this.Fields[6] = value;
            }
        }

        /// <summary>
        /// Prev. Market Reference, length 20
        /// </summary>
        public string PrevMarketReference
        {
            get
            {
                return this.Fields[7];
            }
            set
            {
                this.Fields[7] = value;
            }
        }

        /// <summary>
        /// Market User ID, length 12
        /// </summary>
        public string MarketUserId
        {
            get
            {
                return this.Fields[8];
            }
            set
            {
                this.Fields[8] = value;
            }
        }

        /// <summary>
        /// Broker ID, length 5
        /// </summary>
        public string BrokerId
        {
            get
            {
                return this.Fields[9];
            }
            set
            {
                this.Fields[9] = value;
            }
        }

        /// <summary>
        /// Market Date, yyyyMMdd, length 8
        /// </summary>
        public string MarketDate
        {
            get
            {
                // Text in the yyyyMMdd layout. It is never parsed into a date here.
                return this.Fields[10];
            }
            set
            {
                this.Fields[10] = value;
            }
        }

        /// <summary>
        /// Market Time, hhmmss, length 6
        /// </summary>
        public string MarketTime
        {
            get
            {
                // Text in the hhmmss layout. It is never parsed into a time here.
                return this.Fields[11];
            }
            set
            {
                this.Fields[11] = value;
            }
        }

        /// <summary>
        /// Market Status, length 6
        /// </summary>
        public string MarketStatus
        {
            get
            {
                return this.Fields[12];
            }
            set
            {
                this.Fields[12] = value;
            }
        }

        /// <summary>
        /// Entry By, 'T' or 'O', length 1
        /// </summary>
        public string EntryBy
        {
            get
            {
                // 'T' or 'O' per the summary. Other values are not rejected.
                return this.Fields[13];
            }
            set
            {
                this.Fields[13] = value;
            }
        }

        /// <summary>
        /// Investor Type, length 1
        /// </summary>
        public string InvestorType
        {
            get
            {
                return this.Fields[14];
            }
            set
            {
                this.Fields[14] = value;
            }
        }

        /// <summary>
        /// Board ID, length 4
        /// </summary>
        public string BoardId
        {
            get
            {
                return this.Fields[15];
            }
            set
            {
                this.Fields[15] = value;
            }
        }

        /// <summary>
        /// Counterpart Broker ID, length 4
        /// </summary>
        public string CounterpartBrokerId
        {
            get
            {
                return this.Fields[16];
            }
            set
            {
                this.Fields[16] = value;
            }
        }

        /// <summary>
        /// Counterpart Market User ID, length 12
        /// </summary>
        public string CounterpartMarketUserId
        {
            get
            {
                return this.Fields[17];
            }
            set
            {
                this.Fields[17] = value;
            }
        }

        /// <summary>
        /// Security ID, length 12
        /// </summary>
        public string SecurityId
        {
            get
            {
                return this.Fields[18];
            }
            set
            {
                this.Fields[18] = value;
            }
        }

        /// <summary>
        /// Buy Sell Indicator, length 1
        /// </summary>
        public string BuySell
        {
            get
            {
                return this.Fields[19];
            }
            set
            {
                this.Fields[19] = value;
            }
        }

        /// <summary>
        /// Market Order Price, length 15
        /// </summary>
        public string MarketPrice
        {
            get
            {
                // The price is kept as text. Any numeric format is up to the caller.
                return this.Fields[20];
            }
            set
            {
                this.Fields[20] = value;
            }
        }

        /// <summary>
        /// Market Order Lot, length 15
        /// </summary>
        public string MarketOrderLot
        {
            get
            {
                return this.Fields[21];
            }
            set
            {
                this.Fields[21] = value;
            }
        }

        /// <summary>
        /// Market Order Volume, length 15
        /// </summary>
        public string MarketOrderVolume
        {
            get
            {
                return this.Fields[22];
            }
            set
            {
                this.Fields[22] = value;
            }
        }

        /// <summary>
        /// Market Done Lot, length 15
        /// </summary>
        public string MarketDoneLot
        {
            get
            {
                return this.Fields[23];
            }
            set
            {
                this.Fields[23] = value;
            }
        }

        /// <summary>
        /// Market Done Volume, length 15
        /// </summary>
        public string MarketDoneVolume
        {
            get
            {
                return this.Fields[24];
            }
            set
            {
                this.Fields[24] = value;
            }
        }

        /// <summary>
        /// Order Type, length 1
        /// </summary>
        public string OrderType
        {
            get
            {
                return this.Fields[25];
            }
            set
            {
                this.Fields[25] = value;
            }
        }

        /// <summary>
        /// Order Expire, length 1
        /// </summary>
        public string OrderExpire
        {
            get
            {
                return this.Fields[26];
            }
            set
            {
                this.Fields[26] = value;
            }
        }

        /// <summary>
        /// Expire Date, yyyyMMdd, length 8
        /// </summary>
        public string ExpireDate
        {
            get
            {
                return this.Fields[27];
            }
            set
            {
                this.Fields[27] = value;
            }
        }

        /// <summary>
        /// Confirm Time, hhmmss, length 6
        /// </summary>
        public string ConfirmTime
        {
            get
            {
                return this.Fields[28];
            }
            set
            {
                this.Fields[28] = value;
            }
        }

        /// <summary>
        /// Compliance ID, length 3
        /// </summary>
        public string ComplianceID
        {
            get
            {
                return this.Fields[29];
            }
            set
            {
                this.Fields[29] = value;
            }
        }
        #endregion
    }

    /// <summary>
    ///  Data Structure All RT Order Request
    /// </summary>
    public class MIDataAllRTOrderRequest : MIData
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>    
        public MIDataAllRTOrderRequest(MIData source)
            : base(source)
        {
            SequenceNumber = "0";
            // Packet type 10. It has 11 fields, indexes 0 to 10.
            PacketType = Convert.ToString(10, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Constructor with member parameter
        /// </summary> 
        public MIDataAllRTOrderRequest()
            : base(11)
        {
            // override sequnce number and packet type
            SequenceNumber = "0";
            // Eleven empty slots, one for each property below.
            PacketType = Convert.ToString(10, CultureInfo.InvariantCulture);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Market ID, length 4
        /// </summary>
        public string MarketId
        {
            get
            {
                // The first seven fields have the same layout as MIDataAllRTTradeRequest, so both
                // read the same indexes for MarketId to MarketOrderId.
                return this.Fields[0];
            }
            set
            {
                this.Fields[0] = value;
            }
        }

        /// <summary>
        /// Board ID, length 4
        /// </summary>
        public string BoardId
        {
            get
            {
                return this.Fields[1];
            }
            set
            {
                this.Fields[1] = value;
            }
        }

        /// <summary>
        /// Buy Sell Indicator, length 1
        /// </summary>
        public string BuySell
        {
            get
            {
                return this.Fields[2];
            }
            set
            {
                this.Fields[2] = value;
            }
        }

        /// <summary>
        /// Stock ID, length 12
        /// </summary>
        public string StockId
        {
            get
            {
                return this.Fields[3];
            }
            set
            {
                this.Fields[3] = value;
            }
        }

        /// <summary>
        /// Price, length 15
        /// </summary>
        public string Price
        {
            get
            {
                return this.Fields[4];
            }
            set
            {
                this.Fields[4] = value;
            }
        }

        /// <summary>
        /// Custom, length 1
        /// </summary>
        public string Custom
        {
            get
            {
                return this.Fields[5];
            }
            set
            {
                this.Fields[5] = value;
            }
        }

        /// <summary>
        /// RT Only, length 1
        /// </summary>
        public string RTOnly
        {
            get
            {
                return this.Fields[6];
            }
            set
            {
                this.Fields[6] = value;
            }
        }

        /// <summary>
        /// User ID, length 10
        /// </summary>
        public string UserId
        {
            get
            {
                return this.Fields[7];
            }
            set
            {
                this.Fields[7] = value;
            }
        }

        /// <summary>
        /// Client ID, length 10
        /// </summary>
        public string ClientId
        {
            get
            {
                return this.Fields[8];
            }
            set
            {
                this.Fields[8] = value;
            }
        }

        /// <summary>
        /// ConnNo, length 5
        /// </summary>
        public string ConnNo
        {
            get
            {
                return this.Fields[9];
            }
            set
            {
                this.Fields[9] = value;
            }
        }

        /// <summary>
        /// MarketOrderId, length 20
        /// </summary>
        public string MarketOrderId
        {
            get
            {
                // Last field of the order request. Index 11 exists only in the trade request.
                return this.Fields[10];
            }
            set
            {
                this.Fields[10] = value;
            }
        }
        #endregion
    }
    /// <summary>
    ///  Data Structure All RT Trade Request
    /// </summary>
    public class MIDataAllRTTradeRequest : MIData
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>    
        public MIDataAllRTTradeRequest(MIData source)
            : base(source)
        {
            SequenceNumber = "0";
            // Packet type 11. It has 12 fields: the 11 order-request fields plus WithOutCPFirm at
            // index 11.
            PacketType = Convert.ToString(11, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Constructor with member parameter
        /// </summary> 
        public MIDataAllRTTradeRequest()
            : base(12)
        {
            // override sequnce number and packet type
            SequenceNumber = "0";
            // Twelve empty slots, so WithOutCPFirm at index 11 can be set.
            PacketType = Convert.ToString(11, CultureInfo.InvariantCulture);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Market ID, length 4
        /// </summary>
        public string MarketId
        {
            get
            {
                // Fields 0 to 10 match MIDataAllRTOrderRequest.
                return this.Fields[0];
            }
            set
            {
                this.Fields[0] = value;
            }
        }

        /// <summary>
        /// Board ID, length 4
        /// </summary>
        public string BoardId
        {
            get
            {
                return this.Fields[1];
            }
            set
            {
                this.Fields[1] = value;
            }
        }

        /// <summary>
        /// Buy Sell Indicator, length 1
        /// </summary>
        public string BuySell
        {
            get
            {
                return this.Fields[2];
            }
            set
            {
                this.Fields[2] = value;
            }
        }

        /// <summary>
        /// Stock ID, length 12
        /// </summary>
        public string StockId
        {
            get
            {
                return this.Fields[3];
            }
            set
            {
                this.Fields[3] = value;
            }
        }

        /// <summary>
        /// Price, length 15
        /// </summary>
        public string Price
        {
            get
            {
                return this.Fields[4];
            }
            set
            {
                this.Fields[4] = value;
            }
        }

        /// <summary>
        /// Custom, length 1
        /// </summary>
        public string Custom
        {
            get
            {
                return this.Fields[5];
            }
            set
            {
                this.Fields[5] = value;
            }
        }

        /// <summary>
        /// RT Only, length 1
        /// </summary>
        public string RTOnly
        {
            get
            {
                return this.Fields[6];
            }
            set
            {
                this.Fields[6] = value;
            }
        }

        /// <summary>
        /// User ID, length 10
        /// </summary>
        public string UserId
        {
            get
            {
                return this.Fields[7];
            }
            set
            {
                this.Fields[7] = value;
            }
        }

        /// <summary>
        /// Client ID, length 10
        /// </summary>
        public string ClientId
        {
            get
            {
                return this.Fields[8];
            }
            set
            {
                this.Fields[8] = value;
            }
        }

        /// <summary>
        /// ConnNo, length 5
        /// </summary>
        public string ConnNo
        {
            get
            {
                return this.Fields[9];
            }
            set
            {
                this.Fields[9] = value;
            }
        }

        /// <summary>
        /// MarketOrderId, length 20
        /// </summary>
        public string MarketOrderId
        {
            get
            {
                return this.Fields[10];
            }
            set
            {
                this.Fields[10] = value;
            }
        }

        /// <summary>
        /// WithOutCPFirm, length 1
        /// </summary>
        public string WithOutCPFirm
        {
            get
            {
                // Present only when the source frame had at least 12 fields. Otherwise it throws
                // when copied from a shorter frame.
                return this.Fields[11];
            }
            set
            {
                this.Fields[11] = value;
            }
        }

        #endregion
    }

    #endregion
}

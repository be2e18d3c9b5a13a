/*
 * Holds one trade record as strings. TradeUnitData has the twelve trade fields, and TradeFrameData
 * wraps it with status, code and the constant header used when building frames. The parser fills
 * fields by appending characters, Clear resets them all to empty for reuse, and Clone makes an
 * independent copy to hand to event subscribers.
 */
using TALRANIA.ProtocolFraming.NewData ;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class TradeUnitData
    {
        private string _Date;
        private string _Time;
        private string _TradeNumber;
        private string _TradeCommand;
        private string _Price;
        private string _Volume;
        private string _Buyer;
        private string _BuyerType;
        private string _Seller;
        private string _SellerType;
        private string _Change;
        private string _AveragePrice;

        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        public string Time
        {
            get { return _Time; }
            set { _Time = value; }
        }
        public string TradeNumber
        {
            get { return _TradeNumber; }
            set { _TradeNumber = value; }
        }
        public string TradeCommand
        {
            get { return _TradeCommand; }
            set { _TradeCommand = value; }
        }
        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        public string Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }
        public string Buyer
        {
            get { return _Buyer; }
            set { _Buyer = value; }
        }
        public string BuyerType
        {
            get { return _BuyerType; }
            set { _BuyerType = value; }
        }
        public string Seller
        {
            get { return _Seller; }
            set { _Seller = value; }
        }
        public string SellerType
        {
            get { return _SellerType; }
            set { _SellerType = value; }
        }
        public string Change
        {
            get { return _Change; }
            set { _Change = value; }
        }
        public string AveragePrice
        {
            get { return _AveragePrice; }
            set { _AveragePrice = value; }
        }
        
        /// <summary>
        /// Copies every field, and since strings are immutable the copy shares no changeable state
        /// with source. A null source throws NullReferenceException.
        /// </summary>
        public TradeUnitData( TradeUnitData source )
        {
            Date = source.Date;
            Time = source.Time;
            TradeNumber = source.TradeNumber;
            TradeCommand = source.TradeCommand;
            Price = source.Price;
            Volume = source.Volume;
            Buyer = source.Buyer;
            BuyerType= source.BuyerType;
            Seller = source.Seller;
            SellerType = source.SellerType;
            Change = source.Change;
            AveragePrice = source.AveragePrice;
        }
        /// <summary>
        /// Leaves every field null until it is set or cleared.
        /// </summary>
        public TradeUnitData()
        {
        }
    }


    public class TradeFrameData : IFramingData
    {
        /// <summary>
        /// CreateFrame writes this prefix ahead of Status; the parser starts at Status and does not
        /// read it.
        /// </summary>
        public const string Header = "IQP|2";
        private string _Status;
        private string _Code;
        /// <summary>
        /// Created up front so that Clear and the parser can set its fields without a null check;
        /// assigning null through TradeData would make Clear throw.
        /// </summary>
        private TradeUnitData _TradeData = new TradeUnitData();

        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        public TradeUnitData TradeData
        {
            get { return _TradeData; }
            set { _TradeData = value; }
        }

        /// <summary>
        /// Sets every field to empty rather than null and keeps the same TradeUnitData instance, so
        /// any object holding that instance sees the cleared values.
        /// </summary>
        public void Clear()
        {
            Status ="" ;
            Code = "";
            TradeData.Date = "";
            TradeData.Time = "";
            TradeData.TradeNumber = "";
            TradeData.TradeCommand = "";
            TradeData.Price = "";
            TradeData.Volume = "";
            TradeData.Buyer = "";
            TradeData.BuyerType = "";
            TradeData.Seller = "";
            TradeData.SellerType = "";
            TradeData.Change = "";
            TradeData.AveragePrice = "";
        }

        public TradeFrameData Clone()
        {
            TradeFrameData data = new TradeFrameData();
            data.Code = this.Code;
            data.Status = this.Status;
            // A new TradeUnitData is needed here: copying the reference would let the next Clear
            // or parse change the clone's trade fields.
            data.TradeData = new TradeUnitData( this.TradeData );
            return data ;
        }

    }
}

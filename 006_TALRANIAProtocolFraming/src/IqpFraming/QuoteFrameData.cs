using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// One quote field: the field id (a Quote column position, see EnumQuoteFieldIdCode) and its
    /// value, both in wire text form.
    /// </summary>
    public class QuoteUnitData
    {
        private string _FieldId;
        public string FieldId
        {
            get { return _FieldId; }
            set { _FieldId = value; }
        }

        private string _FieldValue;
        public string FieldValue
        {
            get { return _FieldValue; }
            set { _FieldValue = value; }
        }
    }

    /// <summary>
    /// Quote reply for one code (a stock, or "COMPOSITE" / "USD-IDR") with its changed fields.
    /// </summary>
    public class QuoteFrameData : IFramingData
    {
        public const string Header = "IQP|1";

        private string _Code;
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        /// <summary>
        /// Wraps the list without copying it, so Add and Clear through the property change it.
        /// </summary>
        private List<QuoteUnitData> _QuoteData = new List<QuoteUnitData>();
        public Collection<QuoteUnitData> QuoteData
        {
            get { return new Collection<QuoteUnitData>(_QuoteData); }
        }

        public QuoteFrameData()
        {
            Code = "";
        }

        public void Clear()
        {
            Code = "";
            _QuoteData.Clear();
        }
    }

    public class QuoteEventArgs : NewFrameEventArgs
    {
        private QuoteFrameData _quote;

        /// <summary>
        /// The data must be a QuoteFrameData, or this cast throws.
        /// </summary>
        public QuoteEventArgs(IFramingData data)
            : base(data)
        {
            _quote = (QuoteFrameData)data;
        }

        public QuoteFrameData QuoteData
        {
            get { return _quote; }
            set { _quote = value; }
        }
    }
}

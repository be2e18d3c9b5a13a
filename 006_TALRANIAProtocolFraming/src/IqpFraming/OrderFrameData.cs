/*
 * Holds one IQP order frame (header IQP|3) as a status, a code and an ordered list of field
 * strings, and passes it to event handlers through OrderEventArgs. Clear returns an instance to
 * its constructed state, with empty strings and no fields, so it can be refilled.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Live order line: status and code like a trade, then the order's fields in wire order.
    /// </summary>
    public class OrderFrameData : IFramingData
    {
        public const string Header = "IQP|3";

        private string _Status;
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        private string _Code;
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private List<string> _Fields = new List<string>();
        public Collection<string> Fields
        {
            // Collection<T> wraps the list without copying it, so Add or Clear through this
            // property edits _Fields itself.
            get { return new Collection<string>(_Fields); }
        }

        public OrderFrameData()
        {
            Status = "";
            Code = "";
        }

        public void Clear()
        {
            Status = "";
            Code = "";
            _Fields.Clear();
        }
    }

    public class OrderEventArgs : NewFrameEventArgs
    {
        private OrderFrameData _order;

        public OrderEventArgs(IFramingData data)
            : base(data)
        {
            // The cast throws InvalidCastException for any other IFramingData.
            _order = (OrderFrameData)data;
        }

        public OrderFrameData OrderData
        {
            get { return _order; }
            set { _order = value; }
        }
    }
}

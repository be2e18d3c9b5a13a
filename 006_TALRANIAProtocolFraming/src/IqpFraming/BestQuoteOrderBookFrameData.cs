/*
 * Holds an order book frame as three header strings plus a list of price levels, each with a
 * price, lot and order count kept as text. The frame owns its level list. Clone builds a deep copy
 * level by level, and Clear resets both the header and the levels so an instance can be reused.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
	public class OrderBookUnitData
	{
		public OrderBookUnitData( )
		{

		}

		/// <summary>
		/// Copies the three strings, so a clone's levels are separate objects from the source's.
		/// </summary>
		public OrderBookUnitData( OrderBookUnitData source)
		{
			Price			= source.Price;
			Lot				= source.Lot;
			NumberOfOrders	= source.NumberOfOrders;
		}

		private		string		_Price;
		public	string		Price
		{
			get	{ return _Price; }
			set	{ _Price = value; }
		}

		private	string		_Lot;
		public	string		Lot
		{
			get	{ return _Lot; }
			set	{ _Lot = value; }
		}

		private	string		_NumberOfOrders;
		public	string		NumberOfOrders
		{
			get	{ return _NumberOfOrders; }
			set	{ _NumberOfOrders = value; }
		}
	}

	public class BestQuoteOrderBookFrameData:IFramingData
	{		
		private	string		_Status;
		public	string		Status
		{
			get	{ return _Status; }
			set	{ _Status = value; }
		}

		private	string		_Code;
		public	string		Code
		{
			get	{ return _Code; }
			set	{ _Code = value; }
		}

		private	string		_OrderBookType;
		public	string		OrderBookType
		{
			get	{ return _OrderBookType; }
			set	{ _OrderBookType = value; }
		}

		private		List<OrderBookUnitData> _BestQuoteOrderBookData = new List<OrderBookUnitData>();
		/// <summary>
		/// The Collection wraps the private list without copying it, so Add and Clear through it
		/// change this frame; Clone and Clear depend on that.
		/// </summary>
		public	Collection<OrderBookUnitData> BestQuoteOrderBookData 
		{	
			get { return new Collection<OrderBookUnitData>(_BestQuoteOrderBookData); }
		}
		public BestQuoteOrderBookFrameData()
		{			
			Status			= "";
			Code			= "";
			OrderBookType	= "";
		}

		public BestQuoteOrderBookFrameData Clone()
		{
			BestQuoteOrderBookFrameData outdata;

			outdata					= new BestQuoteOrderBookFrameData();

			outdata.Code			= Code;
			outdata.Status			= Status;
			outdata.OrderBookType	= OrderBookType;

			for( int i=0; i < BestQuoteOrderBookData.Count; i++ )
			{
				// A new OrderBookUnitData per level means later edits to either frame's levels do
				// not show up in the other.
				outdata.BestQuoteOrderBookData.Add( new OrderBookUnitData( BestQuoteOrderBookData[i] ) );
			}

			return outdata;

		}

		public void Clear()
		{
			Status			= "";
			Code			= "";
			OrderBookType	= "";

			BestQuoteOrderBookData.Clear();
		}
	}
}

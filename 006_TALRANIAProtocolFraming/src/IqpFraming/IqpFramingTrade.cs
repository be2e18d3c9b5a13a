/*
 * Parses IQP trade records one character at a time and also builds them back into text.
 * ProcessStream walks a state machine through the status, the code and twelve trade fields. It
 * appends each character to the field for the current state and advances on the '|' or ';'
 * separator, and at the end of the last field it raises OnNewFrame with a copy of the buffered
 * record. InitStateMachine must run first to create the buffer, and ResetStateMachine must run
 * before each new record to rewind the state and empty the fields. CreateFrame writes the same
 * layout, preceded by the header and followed by CRLF.
 */
using System;
using System.Text;
using TALRANIA.ProtocolFraming.NewData ;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    public class IqpFramingTrade : FramingStuffs,IFraming
    {
        /// <summary>
        /// States are listed in wire order; each names the field being filled, and ProcessStream
        /// moves to the next member when it sees that field's separator.
        /// </summary>
        private enum EnumReceiveTradeState
        {
            TradeStatus = 0,
            TradeCode,
            TradeDate,
            TradeTime,
            TradeNumber,
            TradeCommand,
            TradePrice,
            TradeVolume,
            TradeBuyer,
            TradeBuyerType,
            TradeSeller,
            TradeSellerType,
            TradeChange,
            TradeAveragePrice,
        }

        /// <summary>
        /// Working buffer that ProcessStream appends into; it is reused across records, which is
        /// why subscribers receive a clone.
        /// </summary>
        private TradeFrameData _TradeData;
        private TradeEventArgs _TradeEArgs;

        /// <summary>
        /// Defaults to TradeStatus, so a new instance parses from the first field even before
        /// ResetStateMachine is called.
        /// </summary>
        private EnumReceiveTradeState _trade_state;

        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        /// <summary>
        /// The setter casts, so assigning any other IFramingData type throws InvalidCastException;
        /// the getter returns the live buffer, not a copy.
        /// </summary>
        public IFramingData FramingData
        {
            set { _TradeData = (TradeFrameData)value; }
            get { return _TradeData; }
        }
        public void InitStateMachine()
        {
            // ResetStateMachine and the field appends in ProcessStream dereference this buffer, so
            // they throw NullReferenceException if this has not run.
            _TradeData = new TradeFrameData();
            _TradeEArgs = new TradeEventArgs(_TradeData);
        }
        public void ResetStateMachine()
        {
            // Needed between records, because once a record ends the state stays on
            // TradeAveragePrice.
            _trade_state = EnumReceiveTradeState.TradeStatus;
            _TradeData.Clear();
        }

        /// <summary>
        /// Returns true when the character was taken into the current record and false when the
        /// record has just ended or the character was refused. Separators are never stored: for
        /// input "S|C|d;t;" the 'S' goes to Status, the '|' moves to Code, the 'C' goes to Code,
        /// the next '|' moves to Date, and so on.
        /// </summary>
        public bool ProcessStream( char dataByte)
        {
            //CR is only allowed in TradeAveragePrice state
            if ((dataByte == '\r') && (_trade_state != EnumReceiveTradeState.TradeAveragePrice))
            {
                // A refused CR leaves both the state and the stored fields untouched.
                return false;
            }
            
            switch (_trade_state)
            {
                case EnumReceiveTradeState.TradeStatus:
                    if (dataByte == '|')
                    {
                        _trade_state = EnumReceiveTradeState.TradeCode;
                    }
                    else
                    {
                        // String concatenation treats a null field as empty, so appending works
                        // even if Clear has not run; each append allocates a new string.
                        _TradeData.Status = _TradeData.Status + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradeCode:
                    if (dataByte == '|')
                    {
                        _trade_state = EnumReceiveTradeState.TradeDate;
                    }
                    else
                    {
                        _TradeData.Code = _TradeData.Code + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradeDate:
                    // From here on ';' separates fields, and '|' is an ordinary character that
                    // gets stored in the field.
                    if (dataByte == ';')
                    {
                        _trade_state = EnumReceiveTradeState.TradeTime;
                    }
                    else
                    {
                        _TradeData.TradeData.Date = _TradeData.TradeData.Date + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradeTime:
                    if (dataByte == ';')
                    {
                        _trade_state = EnumReceiveTradeState.TradeNumber;
                    }
                    else
                    {
                        _TradeData.TradeData.Time =  _TradeData.TradeData.Time + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradeNumber:
                    if (dataByte == ';')
                    {
                        _trade_state = EnumReceiveTradeState.TradeCommand;
                    }
                    else
                    {
                        _TradeData.TradeData.TradeNumber = _TradeData.TradeData.TradeNumber + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradeCommand:
                    if (dataByte == ';')
                    {
                        _trade_state = EnumReceiveTradeState.TradePrice;
                    }
                    else
                    {
                        _TradeData.TradeData.TradeCommand = _TradeData.TradeData.TradeCommand + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradePrice:
                    if (dataByte == ';')
                    {
                        _trade_state = EnumReceiveTradeState.TradeVolume;
                    }
                    else
                    {
                        _TradeData.TradeData.Price = _TradeData.TradeData.Price + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradeVolume:
                    if (dataByte == ';')
                    {
                        _trade_state = EnumReceiveTradeState.TradeBuyer;
                    }
                    else
                    {
                        _TradeData.TradeData.Volume = _TradeData.TradeData.Volume + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradeBuyer:
                    if (dataByte == ';')
                    {
                        _trade_state = EnumReceiveTradeState.TradeBuyerType;
                    }
                    else
                    {
                        _TradeData.TradeData.Buyer = _TradeData.TradeData.Buyer + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradeBuyerType:
                    if (dataByte == ';')
                    {
                        _trade_state = EnumReceiveTradeState.TradeSeller;
                    }
                    else
                    {
                        _TradeData.TradeData.BuyerType = _TradeData.TradeData.BuyerType + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradeSeller:
                    if (dataByte == ';')
                    {
                        _trade_state = EnumReceiveTradeState.TradeSellerType;
                    }
                    else
                    {
                        _TradeData.TradeData.Seller = _TradeData.TradeData.Seller + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradeSellerType:
                    if (dataByte == ';')
                    {
                        _trade_state = EnumReceiveTradeState.TradeChange;
                    }
                    else
                    {
                        _TradeData.TradeData.SellerType = _TradeData.TradeData.SellerType + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradeChange:
                    if (dataByte == ';')
                    {
                        _trade_state = EnumReceiveTradeState.TradeAveragePrice;
                    }
                    else
                    {
                        _TradeData.TradeData.Change = _TradeData.TradeData.Change + dataByte;
                    }
                    break;

                case EnumReceiveTradeState.TradeAveragePrice:
                    // Either CR or ';' closes the last field, and the state is left as it is, so
                    // further input keeps appending to AveragePrice until ResetStateMachine runs.
                    if (dataByte == '\r')
                    {
                        _TradeEArgs.TradeData = _TradeData;
                        if (OnNewFrame != null)
                        {
                            // Subscribers get a clone because _TradeData is cleared and refilled
                            // for the next record; without the copy, their data would change under
                            // them.
                            OnNewFrame( this, new TradeEventArgs(_TradeData.Clone()) );
                        }
                        return false;
                    }
                    else
                        if (dataByte == ';')
                        {
                            _TradeEArgs.TradeData = _TradeData;
                            if (OnNewFrame != null)
                            {
                                OnNewFrame( this , new TradeEventArgs(_TradeData.Clone()) );
                            }
                            return false;
                        }
                        else
                        {
                            _TradeData.TradeData.AveragePrice = _TradeData.TradeData.AveragePrice + dataByte;
                        }
                    break;

                default:
                    // Only an undefined state value reaches this branch, and the character is
                    // refused.
                    return false;
            }
            return true;
        }

        private enum EnumTradeCommand
        { 
            Matched = 0,
            Withdrawn,
           
        }
        public string CreateFrame( IFramingData frameData )
        {
            string frame;
            TradeFrameData   data;

            // The cast throws InvalidCastException for any other frame data type.
            data =(TradeFrameData)frameData;

            // The layout mirrors ProcessStream: the header, then Status and Code each closed by
            // '|', then the twelve trade fields joined by ';' with none after AveragePrice, then
            // CRLF. Example: Status "S", Code "C" and all trade fields empty give IQP|2|S|C|
            // followed by eleven ';' and then CRLF.
            frame = TradeFrameData.Header + '|';
            frame = frame + data.Status + '|';
            frame = frame + data.Code + '|';

            frame = frame + data.TradeData.Date + ';';
            frame = frame + data.TradeData.Time + ';';
            frame = frame + data.TradeData.TradeNumber + ';';
            frame = frame + data.TradeData.TradeCommand + ';';
            frame = frame + data.TradeData.Price + ';';
            frame = frame + data.TradeData.Volume +  ';';
            frame = frame + data.TradeData.Buyer + ';';
            frame = frame + data.TradeData.BuyerType + ';';
            frame = frame + data.TradeData.Seller + ';';
            frame = frame + data.TradeData.SellerType + ';';
            frame = frame + data.TradeData.Change + ';';
            frame = frame + data.TradeData.AveragePrice;

            frame = frame + "\r\n";

            return frame;
        }

        /// <summary>
        /// The int argument is ignored and only gives this overload a distinct signature; the text
        /// is encoded as UTF-8.
        /// </summary>
        public byte[] CreateFrame( IFramingData frameData , int dummy)
        {
            return Encoding.UTF8.GetBytes(CreateFrame( frameData ));
        }

        /// <summary>
        /// Trade frames have no nested framings, and callers get null rather than an empty
        /// collection.
        /// </summary>
        public System.Collections.ObjectModel.Collection<IFraming> ChildFramings
        {
            get { return null; }
        }
    }
}

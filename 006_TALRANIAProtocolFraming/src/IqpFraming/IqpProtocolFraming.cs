using System;
using System.Text;
using System.Collections.ObjectModel;
using TALRANIA.ProtocolFraming;
using System.Globalization;

namespace TALRANIA.ProtocolFraming.IqpFraming
{
    /// <summary>
    /// Top-level parser for the "IQP|type|" stream. It recognises the header itself and passes the
    /// bytes that follow to one sub-parser per frame type. It also re-raises their events with this
    /// instance as sender.
    /// </summary>
    public class IqpProtocolFraming : FramingStuffs, IFraming
    {
        //The protocol SYNC STX CMD_ID LEN DATA CHKSM ETX CR
        //See Chapter 1.2 of the IQPrime 3.99 protocol specification
        #region Members

        /// <summary>
        /// Internal receive state machine 
        /// </summary>
        private eReceiveState _rcv_state;

        /// <summary>
        /// Internal receive state machine for detecting a new frame header
        /// </summary>
        private eReceiveState _rcv_state_header = eReceiveState.rsIdle;

        /// <summary>
        /// Receive type of a new frame
        /// </summary>
        private string rcv_type;

        /// <summary>
        /// Catching the type of a new frame
        /// </summary>
        private enum eReceiveType 
        {
            /// <summary>
            /// These values are the numbers carried after "IQP|" on the wire. Changing or
            /// reordering them changes which child a frame is routed to.
            /// </summary>
            RCV_CONTROL = 0,
            RCV_QUOTE = 1,
            RCV_TRADE = 2,
            RCV_ORDER = 3,
            RCV_TOP20 = 4,
            RCV_BESTQUOTEORDERBOOK = 5,
            RCV_SUBSORDERBOOK = 6,
            RCV_SUBSQUOTE = 7,
            RCV_SUBSTOP20 = 8,
            RCV_SUBSLIVETRADE = 9,
            RCV_SUBSLIVEORDER = 10,
        }

        /// <summary>
        /// Your byte-stream parsed states
        /// </summary>
        private enum eReceiveState
        {
            /// <summary>
            /// rsIdle must stay the first member. It is the default of _rcv_state before any byte
            /// arrives, and detectHeader uses it to mean "no new frame".
            /// </summary>
            rsIdle,
            rsHeaderI,
            rsHeaderQ,
            rsHeaderP,
            rsRcvType,
            rsRcvControl,
            rsRcvQuote,
            rsRcvTrade,
            rsRcvOrder,
            rsRcvTop20,
            rsRcvBestQuoteOrderBook,
            rsRcvSubsOrderBook,
            rsRcvSubsQuote,
            rsRcvSubsTop20,
            rsRcvSubsLiveTrade,
            rsRcvSubsLiveOrder,
        }

        /// <summary>
        /// Array containing the subframings
        /// </summary>
        private IFraming[] _childframes;

        /// <summary>
        /// Creates the framing and all its subframings
        /// </summary>
        public IqpProtocolFraming()
        {
            // All children must exist before the first ProcessStream call, because routing
            // dereferences them without checks.
            InitStateMachine();
        }

        #region ControlFraming

        private IqpFramingControl _ControlFraming;

        /// <summary>
        /// Event that the framing has created a one complete control frame
        /// </summary>
        public event EventHandler<ControlEventArgs> OnControlFrame;

        /// <summary>
        /// A childframing has created a new frame
        /// </summary>
        /// <param name="sender">The connection sending the event</param>
        /// <param name="e">Event args of framing event</param>
        private void _ControlFraming_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // Subscribers of OnControlFrame run before those of OnNewFrame, with the same args
            // instance.
            ControlEventArgs ce = e as ControlEventArgs;

            if (OnControlFrame != null)
            {
                OnControlFrame(this, ce);
            }

            if (OnNewFrame != null)
            {
                OnNewFrame(this, ce);
            }
        }

        #endregion

        #region QuoteFraming

        private IqpFramingQuote _QuoteFraming;

        /// <summary>
        /// Event that the framing has created a one complete quote frame
        /// </summary>
        public event EventHandler<QuoteEventArgs> OnQuoteFrame;

        /// <summary>
        /// Event that the framing has created a one complete subscribtion frame
        /// </summary>
        public event EventHandler<SubscribtionEventArgs> OnQuoteSubscribtionFrame;

        /// <summary>
        /// A childframing has created a new frame
        /// </summary>
        /// <param name="sender">The connection sending the event</param>
        /// <param name="e">Event args of framing event</param>
        private void _QuoteFraming_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // The typed event is raised first, then OnNewFrame. Args that are neither a quote nor
            // a subscription reach only OnNewFrame.
            if (e is QuoteEventArgs)
            {
                QuoteEventArgs qte = (QuoteEventArgs)e;
                if (OnQuoteFrame != null)
                {
                    OnQuoteFrame(this, qte);
                }
            }
            else if (e is SubscribtionEventArgs)
            {
                if (OnQuoteSubscribtionFrame != null)
                {
                    OnQuoteSubscribtionFrame(this, (SubscribtionEventArgs)e);
                }
            }

            if (OnNewFrame != null)
            {
                OnNewFrame(this, e);
            }

        }

        #endregion

        #region TradeFraming

        private IqpFramingTrade _TradeFraming;

        /// <summary>
        /// Event that the framing has created a one complete trade frame
        /// </summary>
        public event EventHandler<TradeEventArgs> OnTradeFrame;

        /// <summary>
        /// A childframing has created a new frame
        /// </summary>
        /// <param name="sender">The connection sending the event</param>
        /// <param name="e">Event args of framing event</param>
        private void _TradeFraming_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // Subscribers of OnTradeFrame run before those of OnNewFrame, with the same args
            // instance.
            TradeEventArgs tre = e as TradeEventArgs;

            if (OnTradeFrame != null)
            {
                OnTradeFrame(this, tre);
            }

            if (OnNewFrame != null)
            {
                OnNewFrame(this, tre);
            }
        }

        #endregion

        #region OrderFraming

        private IqpFramingOrder _OrderFraming;

        /// <summary>
        /// Event that the framing has created a one complete order frame
        /// </summary>
        public event EventHandler<OrderEventArgs> OnOrderFrame;

        /// <summary>
        /// A childframing has created a new frame
        /// </summary>
        /// <param name="sender">The connection sending the event</param>
        /// <param name="e">Event args of framing event</param>
        private void _OrderFraming_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // Subscribers of OnOrderFrame run before those of OnNewFrame, with the same args
            // instance.
            OrderEventArgs oe = e as OrderEventArgs;

            if (OnOrderFrame != null)
            {
                OnOrderFrame(this, oe);
            }

            if (OnNewFrame != null)
            {
                OnNewFrame(this, oe);
            }
        }

        #endregion

        #region TOP20Framing

        private IqpFramingTop20 _Top20Framing;

        /// <summary>
        /// Event that the framing has created a one complete TOP20 frame
        /// </summary>
        public event EventHandler<Top20EventArgs> OnTop20Frame;

        /// <summary>
        /// Event that the framing has created a one complete TOP20 Request frame
        /// </summary>
        public event EventHandler<RequestTop20EventArgs> OnRequestTop20Frame;

        /// <summary>
        /// A childframing has created a new frame
        /// </summary>
        /// <param name="sender">The connection sending the event</param>
        /// <param name="e">Event args of framing event</param>
        private void _Top20Framing_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // A top-20 reply and a top-20 request come from the same child. Only the matching
            // typed event fires, followed by OnNewFrame.
            if (e is Top20EventArgs)
            {
                Top20EventArgs t20e = (Top20EventArgs)e;

                if (OnTop20Frame != null)
                {
                    OnTop20Frame(this, t20e);
                }
            }
            else if (e is RequestTop20EventArgs)
            {
                if (OnRequestTop20Frame != null)
                {
                    OnRequestTop20Frame(this, (RequestTop20EventArgs)e);
                }
            }

            if (OnNewFrame != null)
            {
                OnNewFrame(this, e);
            }
        }

        #endregion

        #region BestQuoteOrderBookFraming

        private IqpFramingBestQuoteOrderBook _BestQuoteOrderBookFraming;

        /// <summary>
        /// Event that the framing has created a one complete best quote and order book frame
        /// </summary>
        public event EventHandler<BestQuoteOrderBookEventArgs> OnBestQuoteOrderBookFrame;

        /// <summary>
        /// Event that the framing has created a one complete best quote and order book frame request frame
        /// </summary>
        public event EventHandler<RequestBestQuoteOrderBookEventArgs> OnRequestBestQuoteOrderBook;


        /// <summary>
        /// A childframing has created a new frame
        /// </summary>
        /// <param name="sender">The connection sending the event</param>
        /// <param name="e">Event args of framing event</param>
        private void _BestQuoteOrderBookFraming_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // Replies and requests share this child. The typed event fires first and OnNewFrame
            // second, with the same args instance.
            if (e is BestQuoteOrderBookEventArgs)
            {
                if (OnBestQuoteOrderBookFrame != null)
                {
                    OnBestQuoteOrderBookFrame(this, e as BestQuoteOrderBookEventArgs);
                }
            }
            else if (e is RequestBestQuoteOrderBookEventArgs)
            {
                if (OnRequestBestQuoteOrderBook != null)
                {
                    OnRequestBestQuoteOrderBook(this, e as RequestBestQuoteOrderBookEventArgs);
                }
            }

            if (OnNewFrame != null)
            {
                OnNewFrame(this, e as NewFrameEventArgs);
            }
        }

        #endregion

        #region SubsOrderBook

        private IqpFramingSubsOrderBook _SubsOrderBook;

        /// <summary>
        /// Event that the framing has created a SubsOrderBook frame event
        /// </summary>
        public event EventHandler<SubsOrderBookEventArgs> OnSubsOrderBook;

        /// <summary>
        /// A childframing has created a new frame
        /// </summary>
        /// <param name="sender">The connection sending the event</param>
        /// <param name="e">Event args of framing event</param>
        private void _SubsOrderBook_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // This frame is raised only on OnSubsOrderBook, not on OnNewFrame. The child must send
            // SubsOrderBookEventArgs. Any other type fails the cast and reaches ProcessStream's
            // exception handling.
            if (OnSubsOrderBook != null)
            {
                OnSubsOrderBook(this, (SubsOrderBookEventArgs)e);
            }
        }

        #endregion

        #region SubsQuote

        private IqpFramingSubsQuote _SubsQuote;

        /// <summary>
        /// Event that the framing has created a SubsQuote frame event
        /// </summary>
        public event EventHandler<SubsQuoteEventArgs> OnSubsQuote;

        /// <summary>
        /// A childframing has created a new frame
        /// </summary>
        /// <param name="sender">The connection sending the event</param>
        /// <param name="e">Event args of framing event</param>
        private void _SubsQuote_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // This frame is raised only on OnSubsQuote, not on OnNewFrame. The args must be
            // SubsQuoteEventArgs for the cast to succeed.
            if (OnSubsQuote != null)
            {
                OnSubsQuote(this, (SubsQuoteEventArgs)e);
            }
        }

        #endregion

        #region SubsTop20

        private IqpFramingSubsTop20 _SubsTop20;

        /// <summary>
        /// Event that the framing has created a SubsTop20 frame event
        /// </summary>
        public event EventHandler<SubsTop20EventArgs> OnSubsTop20;

        /// <summary>
        /// A childframing has created a new frame
        /// </summary>
        /// <param name="sender">The connection sending the event</param>
        /// <param name="e">Event args of framing event</param>
        private void _SubsTop20_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // This frame is raised only on OnSubsTop20, not on OnNewFrame. The args must be
            // SubsTop20EventArgs for the cast to succeed.
            if (OnSubsTop20 != null)
            {
                OnSubsTop20(this, (SubsTop20EventArgs)e);
            }
        }

        #endregion

        #region SubsLiveTrade

        private IqpFramingSubsLiveTrade _SubsLiveTrade;

        /// <summary>
        /// Event that the framing has created a SubsLiveTrade frame event
        /// </summary>
        public event EventHandler<SubsLiveTradeEventArgs> OnSubsLiveTrade;

        /// <summary>
        /// A childframing has created a new frame
        /// </summary>
        /// <param name="sender">The connection sending the event</param>
        /// <param name="e">Event args of framing event</param>
        private void _SubsLiveTrade_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // This frame is raised only on OnSubsLiveTrade, not on OnNewFrame. The args must be
            // SubsLiveTradeEventArgs for the cast to succeed.
            if (OnSubsLiveTrade != null)
            {
                OnSubsLiveTrade(this, (SubsLiveTradeEventArgs)e);
            }
        }

        #endregion

        #region SubsLiveOrder

        private IqpFramingSubsLiveOrder _SubsLiveOrder;

        /// <summary>
        /// Event that the framing has created a SubsLiveOrder frame event
        /// </summary>
        public event EventHandler<SubsLiveOrderEventArgs> OnSubsLiveOrder;

        /// <summary>
        /// A childframing has created a new frame
        /// </summary>
        /// <param name="sender">The connection sending the event</param>
        /// <param name="e">Event args of framing event</param>
        private void _SubsLiveOrder_OnNewFrame(object sender, NewFrameEventArgs e)
        {
            // This frame is raised only on OnSubsLiveOrder, not on OnNewFrame. The args must be
            // SubsLiveOrderEventArgs for the cast to succeed.
            if (OnSubsLiveOrder != null)
            {
                OnSubsLiveOrder(this, (SubsLiveOrderEventArgs)e);
            }
        }

        #endregion

        /// <summary>
        /// One packet containing all events was completly detected
        /// </summary>
        public event EventHandler<NewFrameEventArgs> OnNewFrame;

        #endregion

        #region IFraming Members

        #region IFramingData

        public IFramingData FramingData
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        #endregion


       

       

        /// <summary>
        /// Search thru the headers (non-data) of a frame
        /// </summary>
        /// <param name="dataByte">Byte to be parsed in the state machine</param>
        /// <returns>If the byte is part of the frame header</returns>
        private eReceiveState detectHeader (char dataByte)
        {
            switch (_rcv_state_header)
            {
                case eReceiveState.rsIdle:
                    // The header search is a separate state from _rcv_state, so it runs the same
                    // way in and out of frames.
                    if (dataByte == 'I')
                    {
                        _rcv_state_header = eReceiveState.rsHeaderI;
                    }
                    break;
                case eReceiveState.rsHeaderI:
                    if (dataByte == 'Q')
                    {
                        _rcv_state_header = eReceiveState.rsHeaderQ;
                    }
                    else if (dataByte == 'I')
                    {
                        //Skip duplicated I's
                        _rcv_state_header = eReceiveState.rsHeaderI;
                    }
                    else
                    {
                        _rcv_state_header = eReceiveState.rsIdle;
                    }
                    break;
                case eReceiveState.rsHeaderQ:
                    if (dataByte == 'P')
                    {
                        _rcv_state_header = eReceiveState.rsHeaderP;
                    }
                    else if (dataByte == 'I')
                    {
                        //Skip duplicated I's
                        _rcv_state_header = eReceiveState.rsHeaderI;
                    }
                    else
                    {
                        _rcv_state_header = eReceiveState.rsIdle;
                    }
                    break;
                case eReceiveState.rsHeaderP:
                    if (dataByte == '|')
                    {
                        _rcv_state_header = eReceiveState.rsRcvType;
                        // The type text is cleared at each new "IQP|", so digits from an abandoned
                        // header never carry into the next one.
                        rcv_type = "";
                    }
                    else if (dataByte == 'I')
                    {
                        //Skip duplicated I's
                        _rcv_state_header = eReceiveState.rsHeaderI;
                    }
                    else
                    {
                        _rcv_state_header = eReceiveState.rsIdle;
                    }
                    break;
                // Collects the decimal type between the two bars. For example, "IQP|5|" yields
                // "5", which maps to rsRcvBestQuoteOrderBook. A number with no matching case, such
                // as "IQP|12|", returns rsIdle, so that frame is skipped.
                case eReceiveState.rsRcvType:
                    //Check for char after last |
                    if (dataByte == '|')
                    {
                        // The detector is set back to idle before the type is evaluated, so the
                        // next byte always starts a fresh header search whatever the outcome.
                        _rcv_state_header = eReceiveState.rsIdle;

                        int cmd_id;

                        try
                        {
                            // Input that is not a number, or a digit run too long for Int32,
                            // throws. It is caught below, and the closing '|' then falls through
                            // to the checks after the try, which leave the detector idle.
                            cmd_id = Convert.ToInt32(rcv_type,CultureInfo.InvariantCulture);
                            // The cast has no range check. Any integer converts to eReceiveType,
                            // and only the listed values leave rsIdle.
                            switch ((eReceiveType)cmd_id)
                            {
                                case eReceiveType.RCV_CONTROL:
                                    return eReceiveState.rsRcvControl;

                                case eReceiveType.RCV_QUOTE:
                                    return eReceiveState.rsRcvQuote;

                                case eReceiveType.RCV_TRADE:
                                    return eReceiveState.rsRcvTrade;

                                case eReceiveType.RCV_ORDER:
                                    return eReceiveState.rsRcvOrder;

                                case eReceiveType.RCV_TOP20:
                                    return eReceiveState.rsRcvTop20;

                                case eReceiveType.RCV_BESTQUOTEORDERBOOK:
                                    return eReceiveState.rsRcvBestQuoteOrderBook;

                                case eReceiveType.RCV_SUBSORDERBOOK:
                                    return eReceiveState.rsRcvSubsOrderBook;

                                case eReceiveType.RCV_SUBSQUOTE:
                                    return eReceiveState.rsRcvSubsQuote;

                                case eReceiveType.RCV_SUBSTOP20:
                                    return eReceiveState.rsRcvSubsTop20;

                                case eReceiveType.RCV_SUBSLIVETRADE:
                                    return eReceiveState.rsRcvSubsLiveTrade;

                                case eReceiveType.RCV_SUBSLIVEORDER:
                                    return eReceiveState.rsRcvSubsLiveOrder;

                                default:
                                    return eReceiveState.rsIdle;
                            }
                        }
                        catch (FormatException)
                        {
                        }
                        catch (OverflowException)
                        {
                        }
                        catch
                        {
                        }
                    }

                    // Only ASCII digits extend the type. 'I' restarts the header search and any
                    // other character drops it, so "IQP|3x|" is ignored.
                    if ((dataByte >= '0') && (dataByte <= '9'))
                    {
                        rcv_type += dataByte;
                    }
                    else if (dataByte == 'I')
                    {
                        //Skip duplicated I's
                        _rcv_state_header = eReceiveState.rsHeaderI;
                    }
                    else
                    {
                        _rcv_state_header = eReceiveState.rsIdle;
                    }
                    break;
            }

            return eReceiveState.rsIdle;
        }

        /// <summary>
        /// Parse an incoming byte-stream.
        /// </summary>
        /// <param name="dataByte">Parse the new byte.</param>
        /// <returns>Yeah we got a frame!</returns>
        public bool ProcessStream(char dataByte)
        {
            // Child events are raised synchronously inside this call, so an exception thrown by
            // any subscriber surfaces here. It first resets this parser and all children.
            try
            {
                // Every byte goes through the header detector first, whatever frame is in
                // progress. A complete "IQP|n|" arriving in the middle of a frame therefore
                // switches routing to the new type, and the old child is simply no longer fed.
                eReceiveState rcvstate = detectHeader (dataByte);
                if (rcvstate != eReceiveState.rsIdle)
                {
                    // Only the child picked by the new header is reset, which discards any partial
                    // frame it held from an earlier header. Other children keep their state until
                    // they are selected again or ResetStateMachine runs.
                    _rcv_state = rcvstate;

                    //Reset lower levels - as no data frame is in transition
                    switch (_rcv_state)
                    {
                        case eReceiveState.rsRcvControl:
                            _ControlFraming.ResetStateMachine();
                            break;
                        case eReceiveState.rsRcvQuote:
                            _QuoteFraming.ResetStateMachine();
                            break;
                        case eReceiveState.rsRcvTrade:
                            _TradeFraming.ResetStateMachine();
                            break;
                        case eReceiveState.rsRcvOrder:
                            _OrderFraming.ResetStateMachine();
                            break;
                        case eReceiveState.rsRcvTop20:
                            _Top20Framing.ResetStateMachine();
                            break;
                        case eReceiveState.rsRcvBestQuoteOrderBook:
                            _BestQuoteOrderBookFraming.ResetStateMachine();
                            break;
                        case eReceiveState.rsRcvSubsOrderBook:
                            _SubsOrderBook.ResetStateMachine();
                            break;
                        case eReceiveState.rsRcvSubsQuote:
                            _SubsQuote.ResetStateMachine();
                            break;
                        case eReceiveState.rsRcvSubsTop20:
                            _SubsTop20.ResetStateMachine();
                            break;
                        case eReceiveState.rsRcvSubsLiveTrade:
                            _SubsLiveTrade.ResetStateMachine();
                            break;
                        case eReceiveState.rsRcvSubsLiveOrder:
                            _SubsLiveOrder.ResetStateMachine();
                            break;
                    }

                    // The closing '|' of the header is consumed here and never reaches a child, so
                    // each child starts at the first byte after "IQP|n|".
                    return true;
                }

                // Bytes that belong to an unfinished header (I, Q, P, the first '|' and the type
                // digits) return rsIdle from detectHeader. They still reach the child that is
                // currently active, because the header is only recognised at its closing '|'.
                switch (_rcv_state)
                {
                    case eReceiveState.rsRcvControl:
                        // A child returning false ends routing. Later bytes are ignored in rsIdle
                        // until detectHeader completes another header.
                        if (!_ControlFraming.ProcessStream(dataByte))
                        {
                            _rcv_state = eReceiveState.rsIdle;
                        }
                        break;
                    case eReceiveState.rsRcvQuote:
                        if (!_QuoteFraming.ProcessStream(dataByte))
                        {
                            _rcv_state = eReceiveState.rsIdle;
                        }
                        break;
                    case eReceiveState.rsRcvTrade:
                        if (!_TradeFraming.ProcessStream(dataByte))
                        {
                            _rcv_state = eReceiveState.rsIdle;
                        }
                        break;
                    case eReceiveState.rsRcvOrder:
                        if (!_OrderFraming.ProcessStream(dataByte))
                        {
                            _rcv_state = eReceiveState.rsIdle;
                        }
                        break;
                    case eReceiveState.rsRcvTop20:
                        if (!_Top20Framing.ProcessStream(dataByte))
                        {
                            _rcv_state = eReceiveState.rsIdle;
                        }
                        break;
                    case eReceiveState.rsRcvBestQuoteOrderBook:
                        if (!_BestQuoteOrderBookFraming.ProcessStream(dataByte))
                        {
                            _rcv_state = eReceiveState.rsIdle;
                        }
                        break;
                    case eReceiveState.rsRcvSubsOrderBook:
                        if (!_SubsOrderBook.ProcessStream(dataByte))
                        {
                            _rcv_state = eReceiveState.rsIdle;
                        }
                        break;
                    case eReceiveState.rsRcvSubsQuote:
                        if (!_SubsQuote.ProcessStream(dataByte))
                        {
                            _rcv_state = eReceiveState.rsIdle;
                        }
                        break;
                    case eReceiveState.rsRcvSubsTop20:
                        if (!_SubsTop20.ProcessStream(dataByte))
                        {
                            _rcv_state = eReceiveState.rsIdle;
                        }
                        break;
                    case eReceiveState.rsRcvSubsLiveTrade:
                        if (!_SubsLiveTrade.ProcessStream(dataByte))
                        {
                            _rcv_state = eReceiveState.rsIdle;
                        }
                        break;
                    case eReceiveState.rsRcvSubsLiveOrder:
                        if (!_SubsLiveOrder.ProcessStream(dataByte))
                        {
                            _rcv_state = eReceiveState.rsIdle;
                        }
                        break;
                    case eReceiveState.rsIdle:
                        //Keep looking for the next CR
                        break;
                    default:
                        _rcv_state = eReceiveState.rsIdle;
                        break;
                }
            }
            catch (NullReferenceException)
            {
                ResetStateMachine();
            }
            catch(Exception)
            {
                ResetStateMachine();
                throw;
            }

            return true;
        }

        /// <summary>
        /// Reset all items in the framing state machine
        /// </summary>
        public void InitStateMachine()
        {
            //Create all childs
            _ControlFraming = new IqpFramingControl();
            _ControlFraming.OnNewFrame += new EventHandler<NewFrameEventArgs>(_ControlFraming_OnNewFrame);
            _ControlFraming.InitStateMachine();

            _QuoteFraming = new IqpFramingQuote();
            _QuoteFraming.OnNewFrame += new EventHandler<NewFrameEventArgs>(_QuoteFraming_OnNewFrame);
            _QuoteFraming.InitStateMachine();

            _TradeFraming = new IqpFramingTrade();
            _TradeFraming.OnNewFrame += new EventHandler<NewFrameEventArgs>(_TradeFraming_OnNewFrame);
            _TradeFraming.InitStateMachine();

            _OrderFraming = new IqpFramingOrder();
            _OrderFraming.OnNewFrame += new EventHandler<NewFrameEventArgs>(_OrderFraming_OnNewFrame);
            _OrderFraming.InitStateMachine();

            _Top20Framing = new IqpFramingTop20();
            _Top20Framing.OnNewFrame += new EventHandler<NewFrameEventArgs>(_Top20Framing_OnNewFrame);
            _Top20Framing.InitStateMachine();

            _BestQuoteOrderBookFraming = new IqpFramingBestQuoteOrderBook();
            _BestQuoteOrderBookFraming.OnNewFrame += new EventHandler<NewFrameEventArgs>(_BestQuoteOrderBookFraming_OnNewFrame);
            _BestQuoteOrderBookFraming.InitStateMachine();

            _SubsOrderBook = new IqpFramingSubsOrderBook();
            _SubsOrderBook.OnNewFrame += new EventHandler<NewFrameEventArgs>(_SubsOrderBook_OnNewFrame);
            _SubsOrderBook.InitStateMachine();

            _SubsQuote = new IqpFramingSubsQuote();
            _SubsQuote.OnNewFrame += new EventHandler<NewFrameEventArgs>(_SubsQuote_OnNewFrame);
            _SubsQuote.InitStateMachine();

            _SubsTop20 = new IqpFramingSubsTop20();
            _SubsTop20.OnNewFrame += new EventHandler<NewFrameEventArgs>(_SubsTop20_OnNewFrame);
            _SubsTop20.InitStateMachine();

            _SubsLiveTrade = new IqpFramingSubsLiveTrade();
            _SubsLiveTrade.OnNewFrame += new EventHandler<NewFrameEventArgs>(_SubsLiveTrade_OnNewFrame);
            _SubsLiveTrade.InitStateMachine();

            _SubsLiveOrder = new IqpFramingSubsLiveOrder();
            _SubsLiveOrder.OnNewFrame += new EventHandler<NewFrameEventArgs>(_SubsLiveOrder_OnNewFrame);
            _SubsLiveOrder.InitStateMachine();

            //Early binding
            _childframes = new IFraming[]
                               {                                         
                                   _ControlFraming,
                                   _QuoteFraming,
                                   _TradeFraming,
                                   _OrderFraming,
                                   _Top20Framing,
                                   _BestQuoteOrderBookFraming,
                                   _SubsOrderBook,
                                   _SubsQuote,
                                   _SubsTop20,
                                   _SubsLiveTrade,
                                   _SubsLiveOrder
                               };
        }

        /// <summary>
        /// This relies on InitStateMachine having filled _childframes, which the constructor does.
        /// It clears both the routing state and the header search, and then every child.
        /// </summary>
        public void ResetStateMachine()
        {
            _rcv_state = eReceiveState.rsIdle;
            _rcv_state_header = eReceiveState.rsIdle;
            for (int i = 0; i < _childframes.Length; i++)
            {
                _childframes[i].ResetStateMachine();
            }
        }

        /// <summary>
        /// Creates the frame specified with the data. May loop into
        /// </summary>
        /// <param name="frameData"></param>
        /// <returns>The string result ready for transmission</returns>
        public string CreateFrame(IFramingData frameData)
        {
            // The type checks run top to bottom and the first match wins. A data class deriving
            // from another listed class goes to whichever check comes first. Request types are
            // built by the same child that parses the reply.
            if (frameData is BestQuoteOrderBookFrameData)
            {
                return _BestQuoteOrderBookFraming.CreateFrame(frameData);
            }
            else if (frameData is RequestBestQuoteOrderBookFrameData)
            {
                return _BestQuoteOrderBookFraming.CreateFrame(frameData);
            }
            else if (frameData is ControlFrameData)
            {
                return _ControlFraming.CreateFrame(frameData);
            }
            else if (frameData is OrderFrameData)
            {
                return _OrderFraming.CreateFrame(frameData);
            }
            else if (frameData is QuoteFrameData)
            {
                return _QuoteFraming.CreateFrame(frameData);
            }
            else if (frameData is SubscribtionFrameData)
            {
                return _QuoteFraming.CreateFrame(frameData);
            }
            else if (frameData is Top20FrameData)
            {
                return _Top20Framing.CreateFrame(frameData);
            }
            else if (frameData is RequestTop20FrameData)
            {
                return _Top20Framing.CreateFrame(frameData);
            }
            else if (frameData is TradeFrameData)
            {
                return _TradeFraming.CreateFrame(frameData);
            }
            else if (frameData is SubsOrderBookFrameData)
            {
                return _SubsOrderBook.CreateFrame(frameData);
            }
            else if (frameData is SubsQuoteFrameData)
            {
                return _SubsQuote.CreateFrame(frameData);
            }
            else if (frameData is SubsTop20FrameData)
            {
                return _SubsTop20.CreateFrame(frameData);
            }
            else if (frameData is SubsLiveTradeFrameData)
            {
                return _SubsLiveTrade.CreateFrame(frameData);
            }
            else if (frameData is SubsLiveOrderFrameData)
            {
                return _SubsLiveOrder.CreateFrame(frameData);
            }
            else
            {
                // Any other data type, and null, produces an empty string rather than an
                // exception.
                return "";
            }
        }

        /// <summary>
        /// The int argument only separates this overload from the string one and is never read.
        /// UTF-8 can make the byte count larger than the string length; for example, "é" becomes 2
        /// bytes.
        /// </summary>
        public byte[] CreateFrame(IFramingData frameData, int dummy)
        {
            return Encoding.UTF8.GetBytes(CreateFrame(frameData));
        }

        public Collection<IFraming> ChildFramings
        {
            // Collection<T> wraps the array without copying it. Setting an element writes straight
            // into _childframes, while Add and Remove throw because arrays have a fixed size.
            get { return new Collection<IFraming>(_childframes); }
        }



        #endregion

        
    }
}

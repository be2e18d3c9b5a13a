using System;
using System.Data;
using System.Diagnostics;

namespace TALRANIA.Net.Data
{
    public partial class S21DSet
    {
        public partial class QuoteRow
        {
            [DebuggerNonUserCode]
            public int ArrivalSequence {
                get {
                    try {
                        return ((int)(this[this.tableQuote.ArrivalSequenceColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column 'ArrivalSequence' in table 'Quote' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableQuote.ArrivalSequenceColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Type {
                get {
                    if (this.IsTypeNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableQuote.TypeColumn]));
                }
                set {
                    this[this.tableQuote.TypeColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Reserved146 {
                get {
                    if (this.IsReserved146Null()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableQuote.Reserved146Column]));
                }
                set {
                    this[this.tableQuote.Reserved146Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Reserved147 {
                get {
                    if (this.IsReserved147Null()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableQuote.Reserved147Column]));
                }
                set {
                    this[this.tableQuote.Reserved147Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Reserved148 {
                get {
                    if (this.IsReserved148Null()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableQuote.Reserved148Column]));
                }
                set {
                    this[this.tableQuote.Reserved148Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public string Reserved149 {
                get {
                    if (this.IsReserved149Null()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableQuote.Reserved149Column]));
                }
                set {
                    this[this.tableQuote.Reserved149Column] = value;
                }
            }

            [DebuggerNonUserCode]
            public string TOPTOV {
                get {
                    if (this.IsTOPTOVNull()) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableQuote.TOPTOVColumn]));
                }
                set {
                    this[this.tableQuote.TOPTOVColumn] = value;
                }
            }

            [DebuggerNonUserCode]
            public bool IsNameNull() {
                return this.IsNull(this.tableQuote.NameColumn);
            }

            [DebuggerNonUserCode]
            public void SetNameNull() {
                this[this.tableQuote.NameColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsShortNameNull() {
                return this.IsNull(this.tableQuote.ShortNameColumn);
            }

            [DebuggerNonUserCode]
            public void SetShortNameNull() {
                this[this.tableQuote.ShortNameColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsStatusNull() {
                return this.IsNull(this.tableQuote.StatusColumn);
            }

            [DebuggerNonUserCode]
            public void SetStatusNull() {
                this[this.tableQuote.StatusColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsListingDateNull() {
                return this.IsNull(this.tableQuote.ListingDateColumn);
            }

            [DebuggerNonUserCode]
            public void SetListingDateNull() {
                this[this.tableQuote.ListingDateColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsGroupNull() {
                return this.IsNull(this.tableQuote.GroupColumn);
            }

            [DebuggerNonUserCode]
            public void SetGroupNull() {
                this[this.tableQuote.GroupColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsSubGroupNull() {
                return this.IsNull(this.tableQuote.SubGroupColumn);
            }

            [DebuggerNonUserCode]
            public void SetSubGroupNull() {
                this[this.tableQuote.SubGroupColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsListedSharesNull() {
                return this.IsNull(this.tableQuote.ListedSharesColumn);
            }

            [DebuggerNonUserCode]
            public void SetListedSharesNull() {
                this[this.tableQuote.ListedSharesColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTradableSharesNull() {
                return this.IsNull(this.tableQuote.TradableSharesColumn);
            }

            [DebuggerNonUserCode]
            public void SetTradableSharesNull() {
                this[this.tableQuote.TradableSharesColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsIPONull() {
                return this.IsNull(this.tableQuote.IPOColumn);
            }

            [DebuggerNonUserCode]
            public void SetIPONull() {
                this[this.tableQuote.IPOColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsParValueNull() {
                return this.IsNull(this.tableQuote.ParValueColumn);
            }

            [DebuggerNonUserCode]
            public void SetParValueNull() {
                this[this.tableQuote.ParValueColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsBasePriceNull() {
                return this.IsNull(this.tableQuote.BasePriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetBasePriceNull() {
                this[this.tableQuote.BasePriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOwnByForeignNull() {
                return this.IsNull(this.tableQuote.OwnByForeignColumn);
            }

            [DebuggerNonUserCode]
            public void SetOwnByForeignNull() {
                this[this.tableQuote.OwnByForeignColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsRemarkNull() {
                return this.IsNull(this.tableQuote.RemarkColumn);
            }

            [DebuggerNonUserCode]
            public void SetRemarkNull() {
                this[this.tableQuote.RemarkColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsEarningPerShareNull() {
                return this.IsNull(this.tableQuote.EarningPerShareColumn);
            }

            [DebuggerNonUserCode]
            public void SetEarningPerShareNull() {
                this[this.tableQuote.EarningPerShareColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsExDateNull() {
                return this.IsNull(this.tableQuote.ExDateColumn);
            }

            [DebuggerNonUserCode]
            public void SetExDateNull() {
                this[this.tableQuote.ExDateColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsPayDateNull() {
                return this.IsNull(this.tableQuote.PayDateColumn);
            }

            [DebuggerNonUserCode]
            public void SetPayDateNull() {
                this[this.tableQuote.PayDateColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsDividendNull() {
                return this.IsNull(this.tableQuote.DividendColumn);
            }

            [DebuggerNonUserCode]
            public void SetDividendNull() {
                this[this.tableQuote.DividendColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsDividendPerShareNull() {
                return this.IsNull(this.tableQuote.DividendPerShareColumn);
            }

            [DebuggerNonUserCode]
            public void SetDividendPerShareNull() {
                this[this.tableQuote.DividendPerShareColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsCumDateNull() {
                return this.IsNull(this.tableQuote.CumDateColumn);
            }

            [DebuggerNonUserCode]
            public void SetCumDateNull() {
                this[this.tableQuote.CumDateColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsDividendTypeNull() {
                return this.IsNull(this.tableQuote.DividendTypeColumn);
            }

            [DebuggerNonUserCode]
            public void SetDividendTypeNull() {
                this[this.tableQuote.DividendTypeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsNetTangibleAssetNull() {
                return this.IsNull(this.tableQuote.NetTangibleAssetColumn);
            }

            [DebuggerNonUserCode]
            public void SetNetTangibleAssetNull() {
                this[this.tableQuote.NetTangibleAssetColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsPriceToBookValueNull() {
                return this.IsNull(this.tableQuote.PriceToBookValueColumn);
            }

            [DebuggerNonUserCode]
            public void SetPriceToBookValueNull() {
                this[this.tableQuote.PriceToBookValueColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsUnderWriterNull() {
                return this.IsNull(this.tableQuote.UnderWriterColumn);
            }

            [DebuggerNonUserCode]
            public void SetUnderWriterNull() {
                this[this.tableQuote.UnderWriterColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsBidPriceNull() {
                return this.IsNull(this.tableQuote.BidPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetBidPriceNull() {
                this[this.tableQuote.BidPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOpenBidPriceNull() {
                return this.IsNull(this.tableQuote.OpenBidPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetOpenBidPriceNull() {
                this[this.tableQuote.OpenBidPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeOpenBidPriceNull() {
                return this.IsNull(this.tableQuote.TimeOpenBidPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeOpenBidPriceNull() {
                this[this.tableQuote.TimeOpenBidPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsHighBidPriceNull() {
                return this.IsNull(this.tableQuote.HighBidPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetHighBidPriceNull() {
                this[this.tableQuote.HighBidPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeHighBidPriceNull() {
                return this.IsNull(this.tableQuote.TimeHighBidPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeHighBidPriceNull() {
                this[this.tableQuote.TimeHighBidPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsLowBidPriceNull() {
                return this.IsNull(this.tableQuote.LowBidPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetLowBidPriceNull() {
                this[this.tableQuote.LowBidPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeLowBidPriceNull() {
                return this.IsNull(this.tableQuote.TimeLowBidPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeLowBidPriceNull() {
                this[this.tableQuote.TimeLowBidPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsBidVolumeNull() {
                return this.IsNull(this.tableQuote.BidVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetBidVolumeNull() {
                this[this.tableQuote.BidVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOpenBidVolumeNull() {
                return this.IsNull(this.tableQuote.OpenBidVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetOpenBidVolumeNull() {
                this[this.tableQuote.OpenBidVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeOpenBidVolumeNull() {
                return this.IsNull(this.tableQuote.TimeOpenBidVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeOpenBidVolumeNull() {
                this[this.tableQuote.TimeOpenBidVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsHighBidVolumeNull() {
                return this.IsNull(this.tableQuote.HighBidVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetHighBidVolumeNull() {
                this[this.tableQuote.HighBidVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeHighBidVolumeNull() {
                return this.IsNull(this.tableQuote.TimeHighBidVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeHighBidVolumeNull() {
                this[this.tableQuote.TimeHighBidVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsLowBidVolumeNull() {
                return this.IsNull(this.tableQuote.LowBidVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetLowBidVolumeNull() {
                this[this.tableQuote.LowBidVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeLowBidVolumeNull() {
                return this.IsNull(this.tableQuote.TimeLowBidVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeLowBidVolumeNull() {
                this[this.tableQuote.TimeLowBidVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsNumberOfOfferOrdersNull() {
                return this.IsNull(this.tableQuote.NumberOfOfferOrdersColumn);
            }

            [DebuggerNonUserCode]
            public void SetNumberOfOfferOrdersNull() {
                this[this.tableQuote.NumberOfOfferOrdersColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOfferPriceNull() {
                return this.IsNull(this.tableQuote.OfferPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetOfferPriceNull() {
                this[this.tableQuote.OfferPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOpenOfferPriceNull() {
                return this.IsNull(this.tableQuote.OpenOfferPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetOpenOfferPriceNull() {
                this[this.tableQuote.OpenOfferPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeOpenOfferPriceNull() {
                return this.IsNull(this.tableQuote.TimeOpenOfferPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeOpenOfferPriceNull() {
                this[this.tableQuote.TimeOpenOfferPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsHighOfferPriceNull() {
                return this.IsNull(this.tableQuote.HighOfferPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetHighOfferPriceNull() {
                this[this.tableQuote.HighOfferPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeHighOfferPriceNull() {
                return this.IsNull(this.tableQuote.TimeHighOfferPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeHighOfferPriceNull() {
                this[this.tableQuote.TimeHighOfferPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsLowOfferPriceNull() {
                return this.IsNull(this.tableQuote.LowOfferPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetLowOfferPriceNull() {
                this[this.tableQuote.LowOfferPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeLowOfferPriceNull() {
                return this.IsNull(this.tableQuote.TimeLowOfferPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeLowOfferPriceNull() {
                this[this.tableQuote.TimeLowOfferPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOfferVolumeNull() {
                return this.IsNull(this.tableQuote.OfferVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetOfferVolumeNull() {
                this[this.tableQuote.OfferVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOpenOfferVolumeNull() {
                return this.IsNull(this.tableQuote.OpenOfferVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetOpenOfferVolumeNull() {
                this[this.tableQuote.OpenOfferVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeOpenOfferVolumeNull() {
                return this.IsNull(this.tableQuote.TimeOpenOfferVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeOpenOfferVolumeNull() {
                this[this.tableQuote.TimeOpenOfferVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsHighOfferVolumeNull() {
                return this.IsNull(this.tableQuote.HighOfferVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetHighOfferVolumeNull() {
                this[this.tableQuote.HighOfferVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeHighOfferVolumeNull() {
                return this.IsNull(this.tableQuote.TimeHighOfferVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeHighOfferVolumeNull() {
                this[this.tableQuote.TimeHighOfferVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsLowOfferVolumeNull() {
                return this.IsNull(this.tableQuote.LowOfferVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetLowOfferVolumeNull() {
                this[this.tableQuote.LowOfferVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeLowOfferVolumeNull() {
                return this.IsNull(this.tableQuote.TimeLowOfferVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeLowOfferVolumeNull() {
                this[this.tableQuote.TimeLowOfferVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsNumberOfBidOrdersNull() {
                return this.IsNull(this.tableQuote.NumberOfBidOrdersColumn);
            }

            [DebuggerNonUserCode]
            public void SetNumberOfBidOrdersNull() {
                this[this.tableQuote.NumberOfBidOrdersColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOpenPriceNull() {
                return this.IsNull(this.tableQuote.OpenPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetOpenPriceNull() {
                this[this.tableQuote.OpenPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeOpenPriceNull() {
                return this.IsNull(this.tableQuote.TimeOpenPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeOpenPriceNull() {
                this[this.tableQuote.TimeOpenPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsLastTradedPriceNull() {
                return this.IsNull(this.tableQuote.LastTradedPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetLastTradedPriceNull() {
                this[this.tableQuote.LastTradedPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsHighTradedPriceNull() {
                return this.IsNull(this.tableQuote.HighTradedPriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetHighTradedPriceNull() {
                this[this.tableQuote.HighTradedPriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeHighTradePriceNull() {
                return this.IsNull(this.tableQuote.TimeHighTradePriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeHighTradePriceNull() {
                this[this.tableQuote.TimeHighTradePriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsLowTradePriceNull() {
                return this.IsNull(this.tableQuote.LowTradePriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetLowTradePriceNull() {
                this[this.tableQuote.LowTradePriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeLowTradePriceNull() {
                return this.IsNull(this.tableQuote.TimeLowTradePriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeLowTradePriceNull() {
                this[this.tableQuote.TimeLowTradePriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsClosePriceNull() {
                return this.IsNull(this.tableQuote.ClosePriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetClosePriceNull() {
                this[this.tableQuote.ClosePriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeClosePriceNull() {
                return this.IsNull(this.tableQuote.TimeClosePriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeClosePriceNull() {
                this[this.tableQuote.TimeClosePriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsDateClosePriceNull() {
                return this.IsNull(this.tableQuote.DateClosePriceColumn);
            }

            [DebuggerNonUserCode]
            public void SetDateClosePriceNull() {
                this[this.tableQuote.DateClosePriceColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTradableVolumeNull() {
                return this.IsNull(this.tableQuote.TradableVolumeColumn);
            }

            [DebuggerNonUserCode]
            public void SetTradableVolumeNull() {
                this[this.tableQuote.TradableVolumeColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTradableValueNull() {
                return this.IsNull(this.tableQuote.TradableValueColumn);
            }

            [DebuggerNonUserCode]
            public void SetTradableValueNull() {
                this[this.tableQuote.TradableValueColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsBoughtValueNull() {
                return this.IsNull(this.tableQuote.BoughtValueColumn);
            }

            [DebuggerNonUserCode]
            public void SetBoughtValueNull() {
                this[this.tableQuote.BoughtValueColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsSoldValueNull() {
                return this.IsNull(this.tableQuote.SoldValueColumn);
            }

            [DebuggerNonUserCode]
            public void SetSoldValueNull() {
                this[this.tableQuote.SoldValueColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsBoughtFrequencyNull() {
                return this.IsNull(this.tableQuote.BoughtFrequencyColumn);
            }

            [DebuggerNonUserCode]
            public void SetBoughtFrequencyNull() {
                this[this.tableQuote.BoughtFrequencyColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsSoldFrequencyNull() {
                return this.IsNull(this.tableQuote.SoldFrequencyColumn);
            }

            [DebuggerNonUserCode]
            public void SetSoldFrequencyNull() {
                this[this.tableQuote.SoldFrequencyColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTotalFrequencyNull() {
                return this.IsNull(this.tableQuote.TotalFrequencyColumn);
            }

            [DebuggerNonUserCode]
            public void SetTotalFrequencyNull() {
                this[this.tableQuote.TotalFrequencyColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsExchangeBaseValueNull() {
                return this.IsNull(this.tableQuote.ExchangeBaseValueColumn);
            }

            [DebuggerNonUserCode]
            public void SetExchangeBaseValueNull() {
                this[this.tableQuote.ExchangeBaseValueColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsExchangeBaseMarketNull() {
                return this.IsNull(this.tableQuote.ExchangeBaseMarketColumn);
            }

            [DebuggerNonUserCode]
            public void SetExchangeBaseMarketNull() {
                this[this.tableQuote.ExchangeBaseMarketColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsLastIndexNull() {
                return this.IsNull(this.tableQuote.LastIndexColumn);
            }

            [DebuggerNonUserCode]
            public void SetLastIndexNull() {
                this[this.tableQuote.LastIndexColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsOpenIndexNull() {
                return this.IsNull(this.tableQuote.OpenIndexColumn);
            }

            [DebuggerNonUserCode]
            public void SetOpenIndexNull() {
                this[this.tableQuote.OpenIndexColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeOpenIndexNull() {
                return this.IsNull(this.tableQuote.TimeOpenIndexColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeOpenIndexNull() {
                this[this.tableQuote.TimeOpenIndexColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsHighIndexNull() {
                return this.IsNull(this.tableQuote.HighIndexColumn);
            }

            [DebuggerNonUserCode]
            public void SetHighIndexNull() {
                this[this.tableQuote.HighIndexColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeHighIndexNull() {
                return this.IsNull(this.tableQuote.TimeHighIndexColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeHighIndexNull() {
                this[this.tableQuote.TimeHighIndexColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsLowIndexNull() {
                return this.IsNull(this.tableQuote.LowIndexColumn);
            }

            [DebuggerNonUserCode]
            public void SetLowIndexNull() {
                this[this.tableQuote.LowIndexColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeLowIndexNull() {
                return this.IsNull(this.tableQuote.TimeLowIndexColumn);
            }

            [DebuggerNonUserCode]
            public void SetTimeLowIndexNull() {
                this[this.tableQuote.TimeLowIndexColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsCloseIndexNull() {
                return this.IsNull(this.tableQuote.CloseIndexColumn);
            }

            [DebuggerNonUserCode]
            public void SetCloseIndexNull() {
                this[this.tableQuote.CloseIndexColumn] = Convert.DBNull;
            }

            [DebuggerNonUserCode]
            public bool IsTimeCloseIndexNull() {
                return this.IsNull(this.tableQuote.TimeCloseIndexColumn);
            }
        }
    }
}

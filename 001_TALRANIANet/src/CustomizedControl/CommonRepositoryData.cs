/*
 * Keeps one in-memory record of account figures per client and computes a buy limit from those
 * figures. NewClient creates a record and registers it in a static list, GetRepository finds it
 * again by client id, and callers fill in the figures through the record's properties.
 * RiskManagementCalculateTradeLimitData is one shared calculator: a caller points its
 * RepositoryData at one client's record, and its properties and Calculate then read and write that
 * record directly. The calculator holds no figures of its own, so the record must be set before
 * any of its properties or Calculate are used.
 */
using System.Collections.Generic;

namespace TALRANIA.Net.CustomizedControl
{
    public class CommonRepositoryData
    {
        /// <summary>
        /// Static, so every record made by NewClient lives here for the whole process until
        /// ClearAllRepository empties the list. Records handed out before a clear stay usable, but
        /// GetRepository can no longer find them.
        /// </summary>
        static List<CommonRepositoryData> _AllRepository = new List<CommonRepositoryData>();

        public static void ClearAllRepository()
        {
            _AllRepository.Clear();
        }

        /// <summary>
        /// No check is made for an existing id. Calling this twice with one id adds two records,
        /// and GetRepository then returns only the first one added.
        /// </summary>
        public static CommonRepositoryData NewClient(string clientId)
        {
            CommonRepositoryData newData = new CommonRepositoryData();
            newData.ClientId = clientId;
            _AllRepository.Add(newData);
            return newData;
        }

        /// <summary>
        /// Carries the wanted id from GetRepository to _IsOk, because List.Find passes the
        /// predicate only the element. It must be set immediately before each Find.
        /// </summary>
        static string _Search;

        /// <summary>
        /// Returns the first record, in insertion order, whose ClientId equals clientId under
        /// ordinal, case-sensitive comparison, or null when none matches. A null clientId matches a
        /// record whose ClientId is null.
        /// </summary>
        public static CommonRepositoryData GetRepository(string clientId)
        {
            _Search = clientId;
            CommonRepositoryData theClientRepository = _AllRepository.Find(_IsOk);
            return theClientRepository;
        }

        /// <summary>
        /// Predicate for List.Find that compares each record against the id stored in _Search.
        /// </summary>
        static bool _IsOk(CommonRepositoryData dt)
        {
            if (dt.ClientId == _Search)
            {
                return true;
            }
            return false;
        }

        string _ClientId;
        public string ClientId
        {
            get { return _ClientId; }
            set { _ClientId = value; }
        }

        string _ClientCategory;
        public string ClientCategory
        {
            get { return _ClientCategory; }
            set { _ClientCategory = value; }
        }

        bool _NoApprove;
        public bool NoApprove
        {
            get { return _NoApprove; }
            set { _NoApprove = value; }
        }

        int _BuyApproveMethod;
        public int BuyApproveMethod
        {
            get { return _BuyApproveMethod; }
            set { _BuyApproveMethod = value; }
        }

        double _CashMargin;
        public double CashMargin
        {
            get { return _CashMargin; }
            set { _CashMargin = value; }
        }

        double _StockMargin;
        public double StockMargin
        {
            get { return _StockMargin; }
            set { _StockMargin = value; }
        }

        double _CreditLimit;
        public double CreditLimit
        {
            get { return _CreditLimit; }
            set { _CreditLimit = value; }
        }

        double _MaximumCreditLimit;
        public double MaximumCreditLimit
        {
            get { return _MaximumCreditLimit; }
            set { _MaximumCreditLimit = value; }
        }

        double _MinimumCreditLimit;
        public double MinimumCreditLimit
        {
            get { return _MinimumCreditLimit; }
            set { _MinimumCreditLimit = value; }
        }

        double _MarginRatio;
        public double MarginRatio
        {
            get { return _MarginRatio; }
            set { _MarginRatio = value; }
        }

        double _TopUpRatio;
        public double TopUpRatio
        {
            get { return _TopUpRatio; }
            set { _TopUpRatio = value; }
        }

        double _ForceSellRatio;
        public double ForceSellRatio
        {
            get { return _ForceSellRatio; }
            set { _ForceSellRatio = value; }
        }

        double _Deposit;
        public double Deposit
        {
            get { return _Deposit; }
            set { _Deposit = value; }
        }

        double _AC;
        public double AC
        {
            get { return _AC; }
            set { _AC = value; }
        }

        double _LiquidValueBelow50Percent;
        public double LiquidValueBelow50Percent
        {
            get { return _LiquidValueBelow50Percent; }
            set { _LiquidValueBelow50Percent = value; }
        }

        double _BeginBuyValue;
        public double BeginBuyValue
        {
            get { return _BeginBuyValue; }
            set { _BeginBuyValue = value; }
        }

        double _BeginSellValue;
        public double BeginSellValue
        {
            get { return _BeginSellValue; }
            set { _BeginSellValue = value; }
        }

        double _LiquidityRatio;
        public double LiquidityRatio
        {
            get { return _LiquidityRatio; }
            set { _LiquidityRatio = value; }
        }

        double _BuyValue;
        public double BuyValue
        {
            get { return _BuyValue; }
            set { _BuyValue = value; }
        }

        double _SellValue;
        public double SellValue
        {
            get { return _SellValue; }
            set { _SellValue = value; }
        }

        double _BidValue;
        public double BidValue
        {
            get { return _BidValue; }
            set { _BidValue = value; }
        }

        double _OfferValue;
        public double OfferValue
        {
            get { return _OfferValue; }
            set { _OfferValue = value; }
        }

        double _MarketValue;
        public double MarketValue
        {
            get { return _MarketValue; }
            set { _MarketValue = value; }
        }

        double _LiquidityValue;
        public double LiquidityValue
        {
            get { return _LiquidityValue; }
            set { _LiquidityValue = value; }
        }

        double _HaircutValue;
        public double HaircutValue
        {
            get { return _HaircutValue; }
            set { _HaircutValue = value; }
        }

        double _InterestValue;
        public double InterestValue
        {
            get { return _InterestValue; }
            set { _InterestValue = value; }
        }

    }

    /// <summary>
    /// Base for calculators that read one client's record; subclasses override Calculate, which
    /// returns 0 here.
    /// </summary>
    public class CommonCalculateData
    {
        CommonRepositoryData _CommonRepositoryData;
        public CommonRepositoryData RepositoryData
        {
            get { return _CommonRepositoryData; }
            set { _CommonRepositoryData = value; }
        }

        public virtual double Calculate()
        {
            return 0;
        }

        public CommonCalculateData(CommonRepositoryData source)
        {
            _CommonRepositoryData = source;
        }
    }

    public class RiskManagementCalculateTradeLimitData : CommonCalculateData
    {
        /// <summary>
        /// Created on first access to Shared and reused after that, so all callers share one
        /// instance and one current RepositoryData.
        /// </summary>
        static RiskManagementCalculateTradeLimitData _Shared;

        public static RiskManagementCalculateTradeLimitData Shared
        {
            get
            {

                // The instance starts with a null record, so the caller assigns RepositoryData
                // before using any property below.
                if (_Shared == null)
                {
                    _Shared = new RiskManagementCalculateTradeLimitData(null);
                }
                return _Shared;
            }
        }

        /// <summary>
        /// Private, so Shared is the only way to get an instance.
        /// </summary>
        RiskManagementCalculateTradeLimitData(CommonRepositoryData source)
            : base(source)
        {
        }

        /// <summary>
        /// Each property below reads or writes the same-named field of the current record, so a
        /// setter changes the stored record that any other holder of it sees.
        /// </summary>
        public string ClientCategory
        {
            get { return RepositoryData.ClientCategory; }
            set { RepositoryData.ClientCategory = value; }
        }

        public bool NoApprove
        {
            get { return RepositoryData.NoApprove; }
            set { RepositoryData.NoApprove = value; }
        }

        public int BuyApproveMethod
        {
            get { return RepositoryData.BuyApproveMethod; }
            set { RepositoryData.BuyApproveMethod = value; }
        }

        public double CashMargin
        {
            get { return RepositoryData.CashMargin; }
            set { RepositoryData.CashMargin = value; }
        }

        public double StockMargin
        {
            get { return RepositoryData.StockMargin; }
            set { RepositoryData.StockMargin = value; }
        }

        public double CreditLimit
        {
            get { return RepositoryData.CreditLimit; }
            set { RepositoryData.CreditLimit = value; }
        }

        public double MaximumCreditLimit
        {
            get { return RepositoryData.MaximumCreditLimit; }
            set { RepositoryData.MaximumCreditLimit = value; }
        }

        public double MinimumCreditLimit
        {
            get { return RepositoryData.MinimumCreditLimit; }
            set { RepositoryData.MinimumCreditLimit = value; }
        }

        public double MarginRatio
        {
            get { return RepositoryData.MarginRatio; }
            set { RepositoryData.MarginRatio = value; }
        }

        public double TopUpRatio
        {
            get { return RepositoryData.TopUpRatio; }
            set { RepositoryData.TopUpRatio = value; }
        }

        public double ForceSellRatio
        {
            get { return RepositoryData.ForceSellRatio; }
            set { RepositoryData.ForceSellRatio = value; }
        }

        public double Deposit
        {
            get { return RepositoryData.Deposit; }
            set { RepositoryData.Deposit = value; }
        }

        public double AC
        {
            get { return RepositoryData.AC; }
            set { RepositoryData.AC = value; }
        }

        public double LiquidValueBelow50Percent
        {
            get { return RepositoryData.LiquidValueBelow50Percent; }
            set { RepositoryData.LiquidValueBelow50Percent = value; }
        }

        public double BeginBuyValue
        {
            get { return RepositoryData.BeginBuyValue; }
            set { RepositoryData.BeginBuyValue = value; }
        }

        public double BeginSellValue
        {
            get { return RepositoryData.BeginSellValue; }
            set { RepositoryData.BeginSellValue = value; }
        }

        public double LiquidityRatio
        {
            get { return RepositoryData.LiquidityRatio; }
            set { RepositoryData.LiquidityRatio = value; }
        }

        public double BuyValue
        {
            get { return RepositoryData.BuyValue; }
            set { RepositoryData.BuyValue = value; }
        }

        public double SellValue
        {
            get { return RepositoryData.SellValue; }
            set { RepositoryData.SellValue = value; }
        }

        public double BidValue
        {
            get { return RepositoryData.BidValue; }
            set { RepositoryData.BidValue = value; }
        }

        public double OfferValue
        {
            get { return RepositoryData.OfferValue; }
            set { RepositoryData.OfferValue = value; }
        }

        public double MarketValue
        {
            get { return RepositoryData.MarketValue; }
            set { RepositoryData.MarketValue = value; }
        }

        public double LiquidityValue
        {
            get { return RepositoryData.LiquidityValue; }
            set { RepositoryData.LiquidityValue = value; }
        }

        public double HaircutValue
        {
            get { return RepositoryData.HaircutValue; }
            set { RepositoryData.HaircutValue = value; }
        }

        public double InterestValue
        {
            get { return RepositoryData.InterestValue; }
            set { RepositoryData.InterestValue = value; }
        }

        /// <summary>
        /// Returns how much more the client may buy, with the formula chosen by BuyApproveMethod
        /// and then by ClientCategory. Only local variables change, so the record is left as it
        /// was.
        /// </summary>
        public override double Calculate()
        {
            double _BuyApproveVal = 0;

            // Cash the client holds: deposit, AC and sales proceeds less purchases and interest.
            // For example, Deposit 1000, AC 0, SellValue 0, BuyValue 200 and InterestValue 0 give
            // 800.
            double lnClientFund = Deposit + AC + SellValue - BuyValue - InterestValue;

            // The same sum with the sign flipped, so a positive value is an amount owed; with the
            // figures above it is -800.
            double lnLimitAmount = 0 - Deposit - AC - SellValue + BuyValue + InterestValue;

            // The liquidity scaled by StockMargin is kept here, so the repository's value stays
            // as given and a second call gives the same result.
            double lnLiquidityValue = LiquidityValue;

            // A BuyApproveMethod of 0 takes precedence over every category and returns a fixed
            // large value.
            if (BuyApproveMethod == 0)
            {
                _BuyApproveVal = 999999999999;
            }
            else if (ClientCategory == "HOUSEACC")
            {
                // HOUSEACC uses the credit limit minus open bids and does not use cash or
                // holdings.
                _BuyApproveVal = CreditLimit - BidValue;
            }
            else if (ClientCategory == "ONLINE")
            {
                // ONLINE uses only the client's own cash minus open bids; the result goes negative
                // when bids exceed cash.
                _BuyApproveVal = lnClientFund - BidValue;
            }
            else if (ClientCategory == "ONLINE PLUS" ||
                     ClientCategory == "REGULAR" ||
                     ClientCategory == "REGULER" ||
                     ClientCategory == "UMUM" ||
                     ClientCategory == "RETAIL" ||
                     ClientCategory == "REG-CA")
            {
                //double limit
                if (CashMargin != 0)
                {
                    // Only positive cash is multiplied by CashMargin, and a negative balance keeps
                    // its full size. For example, 800 with CashMargin 2 becomes 1600. A CashMargin
                    // of 0 skips scaling.
                    lnClientFund = lnClientFund * (lnClientFund < 0 ? 1 : CashMargin);
                }
                if (StockMargin != 0)
                {
                    // Holdings follow the same rule, so 500 with StockMargin 0.5 becomes 250.
                    lnLiquidityValue = lnLiquidityValue * (lnLiquidityValue < 0 ? 1 : StockMargin);
                }
                // Scaled cash plus scaled holdings, less open bids: 1600 + 250 - 100 = 1750.
                _BuyApproveVal = lnClientFund +
                       lnLiquidityValue -
                       BidValue;
                // Only a positive result below the minimum is lifted, and it becomes
                // MinimumCreditLimit less the bids. A result of 0 or below is left alone, and in
                // the lifted case the maximum is not checked.
                if (_BuyApproveVal < MinimumCreditLimit && _BuyApproveVal > 0)
                {
                    _BuyApproveVal = MinimumCreditLimit - BidValue;
                }
                else if (_BuyApproveVal > MaximumCreditLimit)
                {
                    // With MaximumCreditLimit 5000, the 1750 above passes unchanged; with 1000 it
                    // would become 1000 - 100 = 900.
                    _BuyApproveVal = MaximumCreditLimit - BidValue;
                }

                //cr saham
                if (_BuyApproveVal > (CreditLimit + lnClientFund - BidValue))
                {
                    // The final cap uses the scaled cash. With CreditLimit 1000 the cap is 1000 +
                    // 1600 - 100 = 2500, so 1750 stays.
                    _BuyApproveVal = (CreditLimit + lnClientFund - BidValue);
                }

            }
            else if (ClientCategory == "MARGIN" ||
                     ClientCategory == "NETTING" || 
                     ClientCategory == "ZMARGIN"
                )
            {
                double debtRatio;
                double margcashlimit = 0;

                if (CashMargin != 0)
                {
                    // Here the debt is scaled, not the cash. A positive lnLimitAmount (money owed)
                    // keeps its size, while a credit balance of zero or below is multiplied by
                    // CashMargin, so -800 with CashMargin 2 becomes -1600.
                    lnLimitAmount = lnLimitAmount * (lnLimitAmount > 0 ? 1 : CashMargin);
                }
                if (StockMargin != 0)
                {
                    lnLiquidityValue = lnLiquidityValue * (lnLiquidityValue < 0 ? 1 : StockMargin);
                }

                if (lnLiquidityValue != 0)
                {
                    // Debt as a share of holdings. For example, Deposit 100 and BuyValue 600 give
                    // lnLimitAmount 500, and LiquidityValue 2000 at StockMargin 1 then gives a
                    // ratio of 0.25.
                    debtRatio = lnLimitAmount / lnLiquidityValue;
                }
                else
                {
                    // With no holdings, the ratio is 1 when anything is owed or the balance is
                    // exactly zero, and 0 when the client is in credit. A MarginRatio below 1
                    // therefore blocks new buying whenever there is any debt and no holdings.
                    debtRatio = 0;
                    if (lnLimitAmount >= 0)
                    {
                        debtRatio = 1;
                    }
                }
                // These two branches give a negative result at once, so the check below, which
                // gives at least 0, does not overwrite it.
                if (lnLimitAmount > CreditLimit)
                {
                    //Limit Exceed
                    return -1 * BidValue;
                }
                else if (debtRatio > MarginRatio)
                {
                    // Debt Ratio Exceed
                    return -1 * BidValue;
                }
                else if ((1 - MarginRatio) == 0)
                {
                    // A MarginRatio of 1 would make the divisor below 0, so the undivided amount
                    // is used instead.
                    margcashlimit = (lnLiquidityValue * MarginRatio - lnLimitAmount);
                }
                else
                {
                    // Buying power that keeps the ratio at MarginRatio. With holdings 2000, debt
                    // 500 and MarginRatio 0.5, this is (2000 × 0.5 − 500) / 0.5 = 1000.
                    margcashlimit = (lnLiquidityValue * MarginRatio - lnLimitAmount) / (1 - MarginRatio);
                }

                // The smaller of the credit room and the margin room is used, less bids and never
                // below 0. CreditLimit 1000 leaves 1000 − 500 = 500 of room, which is below 1000,
                // so with BidValue 100 the result is 400.
                if ((CreditLimit - lnLimitAmount) < margcashlimit)
                {
                    _BuyApproveVal =  CreditLimit - lnLimitAmount - BidValue < 0 ? 0 : CreditLimit - lnLimitAmount - BidValue ; //limit - amount
                }
                else
                {
                    _BuyApproveVal = margcashlimit - BidValue < 0 ? 0 : margcashlimit - BidValue; //margcashlimit - bidvalue
 
                }

            }
            else if (ClientCategory == "NK")
            {
                // NK gives the credit limit alone, without subtracting bids or debt.
                _BuyApproveVal = CreditLimit;
            }
            else
            {
                // Any other category, including a null or unlisted one, gives the credit limit
                // less the unscaled amount owed, open bids and open offers.
                _BuyApproveVal = (CreditLimit - lnLimitAmount - BidValue - OfferValue); 
            }

            return _BuyApproveVal;
        }

    }
}

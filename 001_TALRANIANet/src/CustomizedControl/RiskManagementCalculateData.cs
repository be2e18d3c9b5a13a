/*
 * Two calculators turn margin, deposit, trade and liquidity figures into a percentage ratio. The
 * figures are held in a repository object supplied by the base class. Each class is reached
 * through a lazily created Shared instance. Callers set the input properties, which write straight
 * through to RepositoryData, and then call Calculate. The second class adds BidValue to both the
 * numerator and the divisor of the same formula.
 */
namespace TALRANIA.Net.CustomizedControl
{
    public class RiskManagementCalculateRatioData : CommonCalculateData
    {
        /// <summary>
        /// Holds the single instance handed out by Shared; it is created on the first read and
        /// reused after that.
        /// </summary>
        static RiskManagementCalculateRatioData _Shared = null;
        public static RiskManagementCalculateRatioData Shared
        {
            get
            {
                if (_Shared == null)
                {
                    _Shared = new RiskManagementCalculateRatioData(null);
                }
                return _Shared;
            }
        }

        /// <summary>
        /// Private, so Shared is the only way code outside the class gets an instance, and it
        /// passes a null source to the base constructor.
        /// </summary>
        RiskManagementCalculateRatioData(CommonRepositoryData source) : base(source)
        {
        }

        /// <summary>
        /// Each property below reads and writes the matching RepositoryData field with no check or
        /// conversion, and Calculate reads its inputs back through these same properties.
        /// </summary>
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

        public override double Calculate()
        {
            // A zero StockMargin swaps in a very large divisor, so the result stays non-negative
            // but shrinks toward zero; a numerator of 200 gives about 2e-8. Otherwise
            // LiquidityValue alone is the divisor.
            double Denomiator = StockMargin == 0 ? 999999999999 : LiquidityValue;
            double result;
            // The numerator is the buy value left after sales, deposit and AC, scaled by
            // CashMargin. A zero CashMargin forces it to 0, and so gives a 0 result whenever the
            // divisor is non-zero. Example: Buy 1000, Sell 200, Deposit 300, AC 100 and CashMargin
            // 0.5 give 400 × 0.5 = 200.
            double mothernum = (CashMargin == 0) ? 0 : ((BuyValue - SellValue - Deposit - AC) * CashMargin);
            // Holds the same four terms with the opposite sign and no scaling. It is only read
            // when the divisor is 0, which needs a non-zero StockMargin and a LiquidityValue of 0.
            double mothernum1 = Deposit + AC + SellValue - BuyValue;
            // With no liquidity the ratio cannot be divided out. A balance of 0 or more maps to 0,
            // and a negative balance maps to the 99.9999 cap.
            if (Denomiator == 0)
            {
                if (mothernum1 >= 0)
                {
                    result = 0;
                }
                else
                {
                    result = 99.9999;
                }

            }
            else
            {
                // Zero or negative ratios become 0, and positive ones become a percent with no
                // upper limit on this branch. Continuing the example with LiquidityValue 800: 200
                // / 800 = 0.25, returned as 25.
                result = (mothernum / Denomiator) <= 0 ? 0 : ((mothernum / Denomiator) * 100);
            }


            return result;
        }
    }

    /// <summary>
    /// Computes the same ratio as the class above, but counts BidValue as extra buying in the
    /// numerator and as extra liquidity in the divisor.
    /// </summary>
    public class RiskManagementCalculateCurrentRatioBidData : CommonCalculateData
    {
        /// <summary>
        /// This is a separate singleton slot, so this Shared instance is a different object from
        /// the one in the class above.
        /// </summary>
        static RiskManagementCalculateCurrentRatioBidData _Shared = null;
        public static RiskManagementCalculateCurrentRatioBidData Shared
        {
            get
            {
                if (_Shared == null)
                {
                    _Shared = new RiskManagementCalculateCurrentRatioBidData(null);
                }
                return _Shared;
            }
        }

        /// <summary>
        /// Private as above, leaving Shared as the entry point from outside.
        /// </summary>
        RiskManagementCalculateCurrentRatioBidData(CommonRepositoryData source) : base(source)
        {
        }

        /// <summary>
        /// These are the same pass-through properties as in the class above, each bound to its
        /// RepositoryData field.
        /// </summary>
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

        public override double Calculate()
        {
            // With a non-zero StockMargin the divisor is LiquidityValue plus BidValue, so it is 0
            // whenever the two cancel, such as 0 and 0 or 500 and -500.
            double Denomiator = StockMargin == 0 ? 999999999999 : LiquidityValue + BidValue;
            double result;
            // Example: Buy 1000, Bid 200, Sell 200, Deposit 300, AC 100 and CashMargin 0.5 give
            // (1000 + 200 - 200 - 300 - 100) × 0.5 = 300.
            double mothernum = (CashMargin == 0) ? 0 : ((BuyValue + BidValue - SellValue - Deposit - AC) * CashMargin);
            // Unlike the numerator, this balance leaves BidValue out, so the bid has no effect on
            // whether the zero-divisor branch returns 0 or 99.9999.
            double mothernum1 = Deposit + AC + SellValue - BuyValue;
            // Here a balance of exactly 0 maps to 0. The plain ratio does the same for the same
            // input.
            if (Denomiator == 0)
            {
                if (mothernum1 >= 0)
                {
                    result = 0;
                }
                else
                {
                    result = 99.9999;
                }

            }
            else
            {
                // With LiquidityValue 800 and Bid 200 the divisor is 1000, giving 300 / 1000 =
                // 0.3, returned as 30; a ratio of zero or less still returns 0.
                result = (mothernum / Denomiator) <= 0 ? 0 : ((mothernum / Denomiator) * 100);
            }


            return result;
        }
    }
}

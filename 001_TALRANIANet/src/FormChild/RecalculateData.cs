/*
 * Holds six account figures as plain doubles, with one property reading and writing each backing
 * field and no checks or calculations of its own.
 */
namespace TALRANIA.Net.FormChild
{
	public class RecalculateData
	{
		#region _Var_
		private double _NetAC;
		private double _CurrentRatio;
		private double _OverLimit;
		private double _TopUp;
		private double _ForceSell;
		private double _TradeLimit;
		#endregion

		#region _Constructor_
		/// <summary>
		/// Leaves every figure at 0.0 until the setters are used.
		/// </summary>
		public RecalculateData()
		{
		}

		/// <summary>
		/// Arguments are stored in the order net AC, current ratio, over limit, top-up, force sell,
		/// trade limit.
		/// </summary>
		public RecalculateData(double netAC, double cr, double ol, double tu, double fs, double tl)
		{
			_NetAC = netAC;
			_CurrentRatio = cr;
			_OverLimit = ol;
			_TopUp = tu;
			_ForceSell = fs;
			_TradeLimit = tl;
		}
		#endregion

		#region _GetSet_
		public double NetAC
		{
			get
			{
				return _NetAC;
			}
			set
			{
				_NetAC = value;
			}
		}

		public double CurrentRatio
		{
			get
			{
				return _CurrentRatio;
			}
			set
			{
				_CurrentRatio = value;
			}
		}

		public double OverLimit
		{
			get
			{
				return _OverLimit;
			}
			set
			{
				_OverLimit = value;
			}
		}

		public double TopUp
		{
			get
			{
				return _TopUp;
			}
			set
			{
				_TopUp = value;
			}
		}

		public double ForceSell
		{
			get
			{
				return _ForceSell;
			}
			set
			{
				_ForceSell = value;
			}
		}

		public double TradeLimit
		{
			get
			{
				return _TradeLimit;
			}
			set
			{
				_TradeLimit = value;
			}
		}
		#endregion
	}
}

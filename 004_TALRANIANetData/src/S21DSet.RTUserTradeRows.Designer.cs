using System;

namespace TALRANIA.Net.Data
{
/// <summary>
///Represents a strongly typed in-memory cache of data.
///</summary>
public partial class S21DSet : global::System.Data.DataSet, TALRANIA.Net.Common.IS21NetQueueData
{
	public partial class RTUserRow : global::System.Data.DataRow
	{
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string UserID
		{
			get
			{
				return ((string)(this[this.tableRTUser.UserIDColumn]));
			}
			set
			{
				this[this.tableRTUser.UserIDColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string AsSales
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.AsSalesColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'AsSales\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.AsSalesColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string AsDealer
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.AsDealerColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'AsDealer\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.AsDealerColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string AsController
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.AsControllerColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'AsController\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.AsControllerColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string AsClient
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.AsClientColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'AsClient\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.AsClientColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string ExpPass
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.ExpPassColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'ExpPass\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.ExpPassColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string UserTradeLimit
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.UserTradeLimitColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'UserTradeLimit\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.UserTradeLimitColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string ApproveLimit
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.ApproveLimitColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'ApproveLimit\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.ApproveLimitColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string OrderEntryBuy
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.OrderEntryBuyColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'OrderEntryBuy\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.OrderEntryBuyColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string OrderEntrySell
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.OrderEntrySellColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'OrderEntrySell\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.OrderEntrySellColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string OrderAdvertisingBuy
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.OrderAdvertisingBuyColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'OrderAdvertisingBuy\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.OrderAdvertisingBuyColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string OrderAdvertisingSell
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.OrderAdvertisingSellColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'OrderAdvertisingSell\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.OrderAdvertisingSellColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string OrderNegDealInput
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.OrderNegDealInputColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'OrderNegDealInput\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.OrderNegDealInputColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string OrderNegDealConfirm
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.OrderNegDealConfirmColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'OrderNegDealConfirm\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.OrderNegDealConfirmColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string OrderNegDealTS
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.OrderNegDealTSColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'OrderNegDealTS\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.OrderNegDealTSColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string AmmendOrderBuy
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.AmmendOrderBuyColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'AmmendOrderBuy\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.AmmendOrderBuyColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string AmmendOrderSell
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.AmmendOrderSellColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'AmmendOrderSell\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.AmmendOrderSellColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string WithdrawOrder
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.WithdrawOrderColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'WithdrawOrder\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.WithdrawOrderColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string ApproveOrder
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.ApproveOrderColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'ApproveOrder\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.ApproveOrderColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string AmmendRTOrderBuy
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.AmmendRTOrderBuyColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'AmmendRTOrderBuy\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.AmmendRTOrderBuyColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string AmmendRTOrderSell
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.AmmendRTOrderSellColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'AmmendRTOrderSell\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.AmmendRTOrderSellColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string WithdrawRTOrder
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.WithdrawRTOrderColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'WithdrawRTOrder\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.WithdrawRTOrderColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string ViewRTOrder
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.ViewRTOrderColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'ViewRTOrder\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.ViewRTOrderColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string ViewRTNegDeal
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.ViewRTNegDealColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'ViewRTNegDeal\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.ViewRTNegDealColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string ViewRTTrade
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.ViewRTTradeColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'ViewRTTrade\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.ViewRTTradeColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string SplitOrderBuy
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.SplitOrderBuyColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'SplitOrderBuy\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.SplitOrderBuyColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string SplitOrderSell
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.SplitOrderSellColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'SplitOrderSell\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.SplitOrderSellColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string PrefixClientID
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.PrefixClientIDColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'PrefixClientID\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.PrefixClientIDColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Workspace
		{
			get
			{
				try
				{
					return ((string)(this[this.tableRTUser.WorkspaceColumn]));
				}
				catch (global::System.InvalidCastException e)
				{
					throw new global::System.Data.StrongTypingException("The value for column \'Workspace\' in table \'RTUser\' is DBNull.", e);
				}
			}
			set
			{
				this[this.tableRTUser.WorkspaceColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsAsSalesNull()
		{
			return this.IsNull(this.tableRTUser.AsSalesColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetAsSalesNull()
		{
			this[this.tableRTUser.AsSalesColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsAsDealerNull()
		{
			return this.IsNull(this.tableRTUser.AsDealerColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetAsDealerNull()
		{
			this[this.tableRTUser.AsDealerColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsAsControllerNull()
		{
			return this.IsNull(this.tableRTUser.AsControllerColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetAsControllerNull()
		{
			this[this.tableRTUser.AsControllerColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsAsClientNull()
		{
			return this.IsNull(this.tableRTUser.AsClientColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetAsClientNull()
		{
			this[this.tableRTUser.AsClientColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsExpPassNull()
		{
			return this.IsNull(this.tableRTUser.ExpPassColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetExpPassNull()
		{
			this[this.tableRTUser.ExpPassColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsUserTradeLimitNull()
		{
			return this.IsNull(this.tableRTUser.UserTradeLimitColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetUserTradeLimitNull()
		{
			this[this.tableRTUser.UserTradeLimitColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsApproveLimitNull()
		{
			return this.IsNull(this.tableRTUser.ApproveLimitColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetApproveLimitNull()
		{
			this[this.tableRTUser.ApproveLimitColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsOrderEntryBuyNull()
		{
			return this.IsNull(this.tableRTUser.OrderEntryBuyColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetOrderEntryBuyNull()
		{
			this[this.tableRTUser.OrderEntryBuyColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsOrderEntrySellNull()
		{
			return this.IsNull(this.tableRTUser.OrderEntrySellColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetOrderEntrySellNull()
		{
			this[this.tableRTUser.OrderEntrySellColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsOrderAdvertisingBuyNull()
		{
			return this.IsNull(this.tableRTUser.OrderAdvertisingBuyColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetOrderAdvertisingBuyNull()
		{
			this[this.tableRTUser.OrderAdvertisingBuyColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsOrderAdvertisingSellNull()
		{
			return this.IsNull(this.tableRTUser.OrderAdvertisingSellColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetOrderAdvertisingSellNull()
		{
			this[this.tableRTUser.OrderAdvertisingSellColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsOrderNegDealInputNull()
		{
			return this.IsNull(this.tableRTUser.OrderNegDealInputColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetOrderNegDealInputNull()
		{
			this[this.tableRTUser.OrderNegDealInputColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsOrderNegDealConfirmNull()
		{
			return this.IsNull(this.tableRTUser.OrderNegDealConfirmColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetOrderNegDealConfirmNull()
		{
			this[this.tableRTUser.OrderNegDealConfirmColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsOrderNegDealTSNull()
		{
			return this.IsNull(this.tableRTUser.OrderNegDealTSColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetOrderNegDealTSNull()
		{
			this[this.tableRTUser.OrderNegDealTSColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsAmmendOrderBuyNull()
		{
			return this.IsNull(this.tableRTUser.AmmendOrderBuyColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetAmmendOrderBuyNull()
		{
			this[this.tableRTUser.AmmendOrderBuyColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsAmmendOrderSellNull()
		{
			return this.IsNull(this.tableRTUser.AmmendOrderSellColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetAmmendOrderSellNull()
		{
			this[this.tableRTUser.AmmendOrderSellColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsWithdrawOrderNull()
		{
			return this.IsNull(this.tableRTUser.WithdrawOrderColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetWithdrawOrderNull()
		{
			this[this.tableRTUser.WithdrawOrderColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsApproveOrderNull()
		{
			return this.IsNull(this.tableRTUser.ApproveOrderColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetApproveOrderNull()
		{
			this[this.tableRTUser.ApproveOrderColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsAmmendRTOrderBuyNull()
		{
			return this.IsNull(this.tableRTUser.AmmendRTOrderBuyColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetAmmendRTOrderBuyNull()
		{
			this[this.tableRTUser.AmmendRTOrderBuyColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsAmmendRTOrderSellNull()
		{
			return this.IsNull(this.tableRTUser.AmmendRTOrderSellColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetAmmendRTOrderSellNull()
		{
			this[this.tableRTUser.AmmendRTOrderSellColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsWithdrawRTOrderNull()
		{
			return this.IsNull(this.tableRTUser.WithdrawRTOrderColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetWithdrawRTOrderNull()
		{
			this[this.tableRTUser.WithdrawRTOrderColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsViewRTOrderNull()
		{
			return this.IsNull(this.tableRTUser.ViewRTOrderColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetViewRTOrderNull()
		{
			this[this.tableRTUser.ViewRTOrderColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsViewRTNegDealNull()
		{
			return this.IsNull(this.tableRTUser.ViewRTNegDealColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetViewRTNegDealNull()
		{
			this[this.tableRTUser.ViewRTNegDealColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsViewRTTradeNull()
		{
			return this.IsNull(this.tableRTUser.ViewRTTradeColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetViewRTTradeNull()
		{
			this[this.tableRTUser.ViewRTTradeColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsSplitOrderBuyNull()
		{
			return this.IsNull(this.tableRTUser.SplitOrderBuyColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetSplitOrderBuyNull()
		{
			this[this.tableRTUser.SplitOrderBuyColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsSplitOrderSellNull()
		{
			return this.IsNull(this.tableRTUser.SplitOrderSellColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetSplitOrderSellNull()
		{
			this[this.tableRTUser.SplitOrderSellColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsPrefixClientIDNull()
		{
			return this.IsNull(this.tableRTUser.PrefixClientIDColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetPrefixClientIDNull()
		{
			this[this.tableRTUser.PrefixClientIDColumn] = global::System.Convert.DBNull;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsWorkspaceNull()
		{
			return this.IsNull(this.tableRTUser.WorkspaceColumn);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public void SetWorkspaceNull()
		{
			this[this.tableRTUser.WorkspaceColumn] = global::System.Convert.DBNull;
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public partial class RT_TradeRow : global::System.Data.DataRow
	{
		
		private RT_TradeDataTable tableRT_Trade;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		internal RT_TradeRow(global::System.Data.DataRowBuilder rb) : 
				base(rb)
		{
			this.tableRT_Trade = ((RT_TradeDataTable)(this.Table));
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string MarketTradeID
		{
			get
			{
				return ((string)(this[this.tableRT_Trade.MarketTradeIDColumn]));
			}
			set
			{
				this[this.tableRT_Trade.MarketTradeIDColumn] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string TradeTime {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.TradeTimeColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'TradeTime\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.TradeTimeColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string BoardID {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.BoardIDColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'BoardID\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.BoardIDColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string CounterPartBrokerID {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.CounterPartBrokerIDColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'CounterPartBrokerID\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.CounterPartBrokerIDColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string BuySell {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.BuySellColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'BuySell\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.BuySellColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string TradeDate {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.TradeDateColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'TradeDate\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.TradeDateColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string StockID {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.StockIDColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'StockID\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.StockIDColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string InvestorType {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.InvestorTypeColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'InvestorType\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.InvestorTypeColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string TradePrice {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.TradePriceColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'TradePrice\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.TradePriceColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string TradeLot {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.TradeLotColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'TradeLot\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.TradeLotColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string TradeVolume {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.TradeVolumeColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'TradeVolume\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.TradeVolumeColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string MarketReference {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.MarketReferenceColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'MarketReference\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.MarketReferenceColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string MarketOrderID {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.MarketOrderIDColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'MarketOrderID\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.MarketOrderIDColumn] = value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string TradeStatus {
			get {
				try {
					return ((string)(this[this.tableRT_Trade.TradeStatusColumn]));
				}
				catch (global::System.InvalidCastException e) {
					throw new global::System.Data.StrongTypingException("The value for column \'TradeStatus\' in table \'RT_Trade\' is DBNull.", e);
				}
			}
			set {
				this[this.tableRT_Trade.TradeStatusColumn] = value;
			}
		}
	}
}
}
#pragma warning restore 1591

/*
 * Tracks the bulk download of all stocks. The revision stored on the data set's first stock row is
 * sent with every request, and the sent and total counts kept on the data set show how far the
 * download has got.
 */
using TALRANIA.Net.Data;
using TALRANIA.Net.Communication;
using System.Diagnostics;

namespace TALRANIA.Net
{ 
	
	internal class AllStockLoader
	{
		private RTCommunication comm;
		private S21DSet dataSet;
		/// <summary>
		/// Stays 0 when the Stock table is empty at construction, so the request then carries
		/// revision zero.
		/// </summary>
		private int revision = 0;
		

		public AllStockLoader(RTCommunication allComm, S21DSet dataTerminal)
		{
			this.comm = allComm;
			this.dataSet = dataTerminal;
			
			if (dataSet.Stock.Rows.Count > 0)
			{
				S21DSet.StockRow stockRow = dataSet.Stock.Rows[0] as S21DSet.StockRow;
				revision = stockRow.VersionRevision;
			}
		}

		public void StartGettingAllStocks()
		{
			Trace.WriteLine("Revision All = " + this.revision.ToString());
			this.comm.RequestAllStock(this.revision);
		}

		public void QueryAllStocksRemained()
		{
			Trace.WriteLine("Revision = " + this.revision.ToString() + " From " + this.dataSet.ProgressSendStock.ToString());

			// Passes the count already received as the starting point, instead of asking for the
			// whole list again.
			this.comm.RequestAllStock(this.revision, this.dataSet.ProgressSendStock);
		}

		public bool IsHasAllStock
		{
			get
			{
				return (this.dataSet.ProgressSendStock == this.dataSet.TotalSendStock);
			}
		}

		public double Progress
		{
			get
			{
				double progress = 0;

                try
                {
                    // Percent received: for example, 250 of 1000 gives 0.25, then 25.0.
                    progress = (double)this.dataSet.ProgressSendStock;
                    progress /= (double)this.dataSet.TotalSendStock;
                    progress *= 100.0;
                }
                catch { }

				return progress;
			}
		}
	}
}

/*
 * Starts and runs the trading client. Main first refuses to run beside another copy of itself,
 * then sets up tracing and the number culture. loadStaticObjects builds one shared socket, the
 * data set and the communication handlers. It also seeds the Temps and Layouts folders and
 * preloads cached stock and quote rows. A state machine then connects to a server, shows the login
 * form and then the main form. Each of those phases pumps Windows messages while draining the data
 * set's queues on the same thread. AllComm_OnConnected asks for the board and stock lists once per
 * process.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using TALRANIA.Net.Communication;
using TALRANIA.Net.Windows.Forms;
using System.Management;
using TALRANIA.Net.Data;
using System.Reflection;
using System.Globalization;
using System.Net;
using System.IO;
using System.Data;
using TALRANIA.Net.Common;
using TALRANIA.StringTicker;
using TALRANIA.SecureMultiSocket;
using TALRANIA.Net.FormChild;

namespace TALRANIA.Net
{
    /// <summary>
    /// All process-wide state lives in static members here, so forms reach the socket, data set and
    /// settings through Program without holding references of their own.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// One socket object carries every server channel. The RT, MI and IQP handlers, the data
        /// set and the password manager all get it in loadStaticObjects, and destroyStaticObjects
        /// disposes it last.
        /// </summary>
        public static SecureClientSocket AllComm;
        
        #region AllComm publicize event handler
        /// <summary>
        /// Raised from AllComm_OnConnected and AllComm_OnDisconnected with the socket's own sender
        /// and arguments, so forms can subscribe here instead of to AllComm directly.
        /// </summary>
        public static event EventHandler<ConnectedEventArgs> MarketCommConnected;
        public static event EventHandler<DisconnectedEventArgs> MarketCommDisconnected;
        #endregion
        /// <summary>
        /// Each handler is initialized with AllComm and given DSetTALRANIA as its DataQueue, so all
        /// incoming data lands in the one data set.
        /// </summary>
        public static RTCommunication RTradeComm;
        public static IqpCommunication IqpInfoComm;
        public static MICommunication MInfoComm;
        /// <summary>
        /// Filled by the handlers and by loadStockLocal; the loops in Main drain its queues.
        /// </summary>
        public static S21DSet DSetTALRANIA;
        public static TALRANIA.Net.Properties.Settings AppConfig;

        /// <summary>
        /// Both flags are set together on the first connection, so a reconnect neither repeats the
        /// board and stock requests nor rereads the cached revision.
        /// </summary>
        static bool hasAskForDataBefore = false;
        static bool has_raw_data;

        /// <summary>
        /// Each path ends in a backslash, so file names are appended directly, as in TempsPath +
        /// "Stock.XML".
        /// </summary>
        static string DynamicFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\OnlineTrading\\LORRITOR-ON\\";
        public static string LayoutsPath = DynamicFolder + "Layouts\\";
        public static string TempsPath = DynamicFolder + "Temps\\";

        /// <summary>
        /// Polled by both loops in Main. In the login phase it triggers Application.Restart. In the
        /// run phase it exits and starts the executable again with RestartParameter as its
        /// arguments.
        /// </summary>
        public static bool RestartRequest = false;
        public static string RestartParameter = "";

        public static string OrderId;
        public static string BuySell;
        
        /// <summary>
        /// Reads the lot size from the data set, so it needs loadStaticObjects to have created
        /// DSetTALRANIA first.
        /// </summary>
        public static double LotInShare(string StockID){
            return DSetTALRANIA.getLotSize(StockID);
        }

        public static int MaxLotPerOrder = 50000;
        public static bool _boolsaveData = true;
        public static double _totalBLot = 0;
        public static double _totalOLot = 0;

        public static int StatusUser;
        public static string defaultWebServerIntraday = TALRANIA.Net.Properties.Settings.Default.WebServerIntraday;
        /// <summary>
        /// ListRegional and ListRegionalName are parallel arrays of 24 entries each: the same index
        /// gives a code and its display name. ListForex and ListForexName pair up the same way with
        /// 23 entries each.
        /// </summary>
        public static string[] ListRegional = { "-399106.SZ", "-AORD", "-ATX", "-B66.SI", "-BSESN", "-DJI", "-FCHI", "-FTSE", "-GDAXI", "-GSPC", "-HSI", "-IIT", "-IXIC", "-KLSE", "-KS11", "-KS200", "-N225", "-SSEC", "-STI", "-STOXXE", "-TLK", "-TWII", "-YMZ09.CBT", "COMPOSITE" };
        public static string[] ListRegionalName = { "Shenzhen Composite", "All Ordinaries Australia", "ATX Vienna/Austria", "BLTA Singapore", "BSE 30 Bombay", "Dow Jones Industrial Average", "CAC 40 Paris", "FTSE 100 London", "DAX XETRA", "S&P 500 Index", "Hang Seng Hongkong", "ISAT-NYSE", "NASDAQ Composite", "KLSE Composite Kuala Lumpur", "Seoul Composite", "Kospi200", "Nikkei225 Osaka", "Shanghai Composite", "Straits Times Singapore", "DJ EURO STOXX 600", "TLKM-NYSE", "Taiwan Weighted", "DOW-FUT", "IHSG, Indonesia" };
        public static string[] ListForex = { "AUD-IDR", "AUD-USD", "EUR-IDR", "EUR-USD", "GBP-IDR", "GBP-USD", "HKD-IDR", "JPY-IDR", "KRW-IDR", "NZD-IDR", "NZD-USD", "SGD-IDR", "THB-IDR", "USD-CAD", "USD-CNY", "USD-HKD", "USD-IDR", "USD-JPY", "USD-KRW", "USD-PHP", "USD-SGD", "USD-THB", "USD-TWD" };
        public static string[] ListForexName = { "Aus$ - Rp", "Aus - US$", "Euro - Rp", "Euro - US$", "Pound - Rp", "Pound - US$", "HK$ - Rp", "Yen - Rp", "Won - Rp", "NZ$ - Rp", "NZ$ - US$", "Sin$ - Rp", "Baht - Rp", "US$ - CAD", "US$ - Yuan", "US$ - HK$", "US$ - Rp", "US$ - Yen", "US$ - Won", "US$ - Peso", "US$ - Sin$", "US$ - Baht", "US$ - TW$" };
        /// <summary>
        /// LocalIndexsLoader reads the name for ListSector[j] from its own 49-entry array at index
        /// j. Entries must be added, removed or reordered in both places together, or names
        /// mismatch or the lookup runs out of range.
        /// </summary>
        public static string[] ListSector = { "MBX", "DBX", "ACX", "COMPOSITE", "LQ45", "JII", "KOMPAS100", "BISNIS-27", "PEFINDO25", "SRI-KEHATI", "ISSI", "IDX30","INFOBANK15","SMinfra18","MNC36","Investor33","I-GRADE","IDXSMC-COM","IDXSMC-LIQ","IDXHIDIV20","IDXBUMN20","JII70","IDX80","IDXV30","IDXG30","AGRI", "MINING", "BASIC-IND", "MISC-IND", "CONSUMER", "PROPERTY", "INFRASTRUC", "FINANCE", "TRADE", "MANUFACTUR", "IDXESGL", "IDXQ30", "IDXENERGY", "IDXBASIC", "IDXINDUST", "IDXNONCYC", "IDXCYCLIC", "IDXHEALTH", "IDXFINANCE", "IDXPROPERT", "IDXTECHNO", "IDXINFRAS", "IDXTRANS", "IDXINVEST" };

        public static Form LastActiveForm;
        public static FormLogOn AppFrmLogin;
        public static FormMain AppFrmMain;
        public static FormSplash AppSplash;

        /// <summary>
        /// Main sets this to eStLogoff before the connect loop starts.
        /// </summary>
        public enum ePINState
        {
            eStLogin,
            eStLogoff
        }

        /// <summary>
        /// Main moves eStStart to eStConnecting to eStLogin by itself. The eStLogin and eStRun
        /// loops only end when ProgramState is changed while they pump events. The outer loop only
        /// exits, and the objects are only destroyed, on eStStop.
        /// </summary>
        public enum eProgramState
        {
            eStStart,
            eStConnecting,
            eStLogin,
            eStRun,
            eStStop
        }

        public static ePINState PINState;
        public static eProgramState ProgramState;

        /// <summary>
        /// The event is forwarded first, so subscribers hear of every connection, including
        /// reconnects. Only the first connection sends requests. RequestAllStock gets the
        /// VersionRevision of the first cached Stock row, or 0 when the table is empty. For
        /// example, if Stock.XML was loaded and its first row holds revision 12,
        /// RequestAllStock(12) is sent.
        /// </summary>
        static void AllComm_OnConnected(object sender, ConnectedEventArgs e)
        {
            if (MarketCommConnected != null) MarketCommConnected(sender, e);
            if (!has_raw_data)
            {
                int VersionRevision = 0;
                if (Program.DSetTALRANIA.Stock.Rows.Count > 0)
                {
                    S21DSet.StockRow cachedStock = Program.DSetTALRANIA.Stock.Rows[0] as S21DSet.StockRow;
                    VersionRevision = cachedStock.VersionRevision;
                }

                if (!hasAskForDataBefore)
                {
                    hasAskForDataBefore = true;
                    RTradeComm.RequestAllBoard();
                    RTradeComm.RequestAllStock(VersionRevision);
                }
                has_raw_data = true;
            }

        }

        /// <summary>
        /// Returns at once when Temps has no Stock.XML; in that case the index quotes from
        /// LocalIndexsLoader are not seeded either. The file is read only into an empty table, so a
        /// second call does not read it again.
        /// </summary>
        static void loadStockLocal() {
            if (!System.IO.File.Exists(Program.TempsPath + "Stock.XML")) return;
            if(Program.DSetTALRANIA.Stock.Rows.Count <= 0)
                Program.DSetTALRANIA.Stock.ReadXml(Program.TempsPath + "Stock.XML");

            if (Program.DSetTALRANIA.Stock.Rows.Count > 0)
            {
                for (int i = 0; i < Program.DSetTALRANIA.Stock.Rows.Count; i++)
                {
                    S21DSet.StockRow cachedStock = Program.DSetTALRANIA.Stock.Rows[i] as S21DSet.StockRow;
                    // Each cached stock also gets a Quote row, with its code, name and last close,
                    // so quote views have rows before live data arrives.
                    insertQuote(cachedStock.StockID, cachedStock.StockName, cachedStock.ClosePrice);
                    // The ":" prefix is added before the stored Remarks2 text is passed on. The
                    // notation found and its remark text are stored on the row.
                    string notasiKhusus = Remarks2.GetNotasiKhusus(":" + cachedStock.Remarks2);
                    string remarkNotasiKhusus = Remarks2.GetNotasiKhususRemark(notasiKhusus);
                    cachedStock.Notifikasi = notasiKhusus;
                    cachedStock.NotifikasiDetail = remarkNotasiKhusus;
                    // Commits the new Notifikasi values along with the loaded rows, so none of
                    // them count as pending changes in the table.
                    Program.DSetTALRANIA.Stock.AcceptChanges();
                }
            }

            LocalIndexsLoader();
        }

        /// <summary>
        /// Adds a Quote row with close "0" for every sector and index code in ListSector that the
        /// Quote table does not yet hold. An existing row, such as one added from Stock.XML, is
        /// left as it is.
        /// </summary>
        static void LocalIndexsLoader() {
            var arrName = new string[] { 
                "Main Board Index", 
                "Development Board Index", 
                "Accelerate Board Index", 
                "Jakarta Composite Index", 
                "LQ45 Index", 
                "Jakarta Islamic Index", 
                "KOMPAS100 Index", 
                "BISNIS-27 Index", 
                "PEFINDO25 Index", 
                "SRI-KEHATI Index", 
                "Indonesia Sharia Stock Index", 
                "IDX30 Index" , 
                "INFOBANK15 Index", 
                "SMinfra18 Index", 
                "MNC36 Index", 
                "Investor33 Index",  
                "PEFINDO i-GRADE Index" , 
                "IDX Small-Mid Cap Composite Index", 
                "IDX Small-Mid Cap Liquid Index" , 
                "IDX High Dividend 20 Index" , 
                "IDX BUMN20 Index" , 
                "Jakarta Islamic Index 70" , 
                "IDX80 Index" , 
                "IDX Value 30" , 
                "IDX Growth 30 Index" , 
                "Agriculture", 
                "Mining", 
                "Basic Industry and Chemicals", 
                "Miscellaneous Industry", 
                "Consumer Goods Industry", 
                "Property, Real Estate and Building Construction", 
                "Infrastructure, Utilities and Transportation", 
                "Finance", 
                "Trade, Services and Investment", 
                "Manufacture", 
                "IDX ESG Leaders", 
                "IDX Quality 30", 
                "Energy", 
                "Basic Materials", 
                "Industrials", 
                "Consumer NonCyclicals", 
                "Consumer Cyclicals", 
                "Healthcare", 
                "Financials", 
                "Properties & Real Estate", 
                "Technology", 
                "Infrastructures", 
                "Transportation & Logistic", 
                "Listed Investment Product" };

            for (int j = 0; j < ListSector.Length; j++)
            {
                string Code = ListSector[j];
                string Name = arrName[j];
                // FindByCode uses the Quote table's key on Code and gives null when no row has
                // that code.
                S21DSet.QuoteRow cachedQuote = Program.DSetTALRANIA.Quote.FindByCode(Code);
                if (cachedQuote == null)
                {
                    insertQuote(Code, Name, "0");
                }
            }
        }

        /// <summary>
        /// Adds a Quote row for Code, or only renames an existing one; the existing row's close
        /// price is not touched. The close text goes through the data set's doubletryparse and is
        /// stored as a float, and new rows start with ArrivalSequence 0.
        /// </summary>
        static void insertQuote(string Code, string Name, string ClosePrice) {
            // Single quotes are doubled for the DataTable.Select filter syntax. For example, a
            // code O'X becomes the filter Code='O''X'. A null Code yields the filter Code=''.
            string filterCode = Code == null ? Code : Code.Replace("'", "''");
            S21DSet.QuoteRow[] cachedQuoteRows = Program.DSetTALRANIA.Quote.Select("Code='" + filterCode + "'") as S21DSet.QuoteRow[];
            // A null result from the as-cast is handled the same as finding no row, so a new row
            // is created.
            if (cachedQuoteRows == null || cachedQuoteRows.Length == 0)
            {
                S21DSet.QuoteRow cachedQuote = Program.DSetTALRANIA.Quote.NewQuoteRow();
                cachedQuote.Code = Code;
                cachedQuote.Name = Name;
                cachedQuote.ClosePrice = (float)Program.DSetTALRANIA.doubletryparse(ClosePrice);
                cachedQuote.ArrivalSequence = 0;
                try
                {
                    // Any exception from adding the row is swallowed, so one bad row does not stop
                    // loadStockLocal's loop.
                    Program.DSetTALRANIA.Quote.AddQuoteRow(cachedQuote);
                }
                catch { ;}
            }
            else
            {
                cachedQuoteRows[0].Name = Name;
            }
        }

        static void AllComm_OnDisconnected(object sender, DisconnectedEventArgs e)
        {
            if (MarketCommDisconnected != null) MarketCommDisconnected(sender, e);
        }

        /// <summary>
        /// Keeps the high 32 bits of cpuId and puts the low 32 bits of the current time into the
        /// cleared low half. Example: cpuId 0x0000000A12345678 with time low bits 0x9ABCDEF0 gives
        /// 0x0000000A9ABCDEF0. The masked low half is zero, so the addition cannot carry into the
        /// high bits.
        /// </summary>
        static long createUniqueId(long cpuId)
        {
            long retVal = cpuId & unchecked((long)0xFFFFFFFF00000000);
            retVal += (DateTime.Now.ToBinary() & 0x00000000FFFFFFFF);
            return retVal;
        }

        /// <summary>
        /// Polls up to 50 times, 100 ms apart (about 5 seconds), and returns false as soon as only
        /// this process has its name. This gives an exiting instance time to end, such as the one
        /// that started this copy through the restart path in Main. It returns true only if another
        /// process of the same name stays for the whole time.
        /// </summary>
        static bool isProcessAlreadyRunning()
        {
            for (int counter = 50; counter > 0; counter--)
            {
                Process currentProcess = Process.GetCurrentProcess();
                Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);
                if (processes.Length == 1) return false;
                System.Threading.Thread.Sleep(100);
            }
            return true;
        }

        /// <summary>
        /// Creation order matters. The socket comes first and gets its event handlers before Main
        /// ever connects. The data set and handlers are built on that socket. The update step runs
        /// before the seed files are copied. Forex.XML and Stock.XML are loaded after the copies
        /// have put them in Temps.
        /// </summary>
        static void loadStaticObjects()
        {
            AppConfig = TALRANIA.Net.Properties.Settings.Default;
            // Membuat ClientSocket, Data Container, Server Counter
            // Membuat Data Handler dan subscribe data ke Server.
            //Add CPU ID as Unique ID
            Trace.WriteLine("Create ClientSocket...", "Program");
            // The current time is the fallback id, used when WMI gives no parsable ProcessorId.
            long uniqueIdCPUID = DateTime.Now.ToBinary();
            try {
            ManagementObjectSearcher mbs = new ManagementObjectSearcher("Select * From Win32_Processor");
            ManagementObjectCollection mbsList = mbs.Get();
            // With more than one processor object, the last ProcessorId that parses wins.
            foreach (ManagementObject mo in mbsList)
            {
                Trace.WriteLine("CPU ID = " + mo.ToString());
                foreach (PropertyData property in mo.Properties)
                {
                    try
                    {
                        if (property.Name == "ProcessorId")
                        {
                            // ProcessorId is parsed as hexadecimal. A 16-digit value with the top
                            // bit set parses to a negative long rather than overflowing. Any parse
                            // failure is ignored and the previous value is kept.
                            uniqueIdCPUID = Convert.ToInt64((string)property.Value, 16);
                        }
                    }
                    catch (ArgumentException)
                    {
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
            }
            } catch (NotImplementedException) { } // no WMI (Mono): the time-based id above stays
            // Mixes the current time into the low half, so two runs on the same CPU produce
            // different ids.
            uniqueIdCPUID = createUniqueId(uniqueIdCPUID);
            AllComm = new SecureClientSocket(uniqueIdCPUID,TALRANIA.Net.Properties.Settings.Default.UseSSL,TALRANIA.Net.Properties.Settings.Default.UseUdp);
            AllComm.OnConnected += new EventHandler<ConnectedEventArgs>(AllComm_OnConnected);
            AllComm.OnDisconnected += new EventHandler<DisconnectedEventArgs>(AllComm_OnDisconnected);
            // One socket is added per ConnectionCount; a count of 0 adds none.
            for (int i = 0; i < TALRANIA.Net.Properties.Settings.Default.ConnectionCount; i++)
                AllComm.AddSocket();
            AllComm.TraceStatus = false;
            Trace.WriteLine("ClientSocket created " + TALRANIA.Net.Properties.Settings.Default.ConnectionCount, "Program");

            Trace.WriteLine("Create Data Container...", "Program");
            DSetTALRANIA = new S21DSet();
            DSetTALRANIA.InitHelper();
            // The data set gets the same socket, so it can send through AllComm.
            DSetTALRANIA.ClientSocket = AllComm;
            Trace.WriteLine("Data Container created", "Program");

            //Server Communication Data Handler
            Trace.WriteLine("Create RT Server Communication Data Handler...", "Program");
            RTradeComm = new RTCommunication();
            RTradeComm.Initialize(AllComm);
            RTradeComm.DataQueue = DSetTALRANIA;
            Trace.WriteLine("RT Server Communication Data Handler created.", "Program");

            Trace.WriteLine("Create MI Server Communication Data Handler...", "Program");
            MInfoComm = new MICommunication();
            MInfoComm.Initialize(AllComm);
            MInfoComm.DataQueue = DSetTALRANIA;
            Trace.WriteLine("MI Server Communication Data Handler created.", "Program");

            Trace.WriteLine("Create IQP Server Communication Data Handler...", "Program");
            IqpInfoComm = new IqpCommunication();
            IqpInfoComm.Initialize(AllComm);
            IqpInfoComm.DataQueue = DSetTALRANIA;
            Trace.WriteLine("IQP Server Communication Data Handler created.", "Program");

            Trace.WriteLine("Create Security...", "Program");
            // The password manager works over the same socket; its log-on replies go to
            // Instance_OnLoginReplied.
            ClientPasswordManager.Instance.Initialize(AllComm);
            ClientPasswordManager.Instance.OnLogOnReplied +=new EventHandler<AdminResultEventArgs>(Instance_OnLoginReplied);
            Trace.WriteLine("Security created.", "Program");

            // Runs on the executable's folder before the copies below, which take their files from
            // that folder.
            TALRANIA.Net.NonExecutableUpdate.NonExecutableUpdate.Execute(System.IO.Path.GetDirectoryName(Application.ExecutablePath));

            // Each file is copied into Temps only when it is missing there, so the user's own
            // copies are never replaced.
            makeSureTempsContent("Match.wav");
            makeSureTempsContent("Broker.XML");
            makeSureTempsContent("Stock.XML");
            makeSureTempsContent("IDXIndex.XML");
            makeSureTempsContent("Forex.XML");
            makeSureTempsContent("Regional.XML");
            makeSureTempsContent("Workspace1.XML");
            makeSureTempsContent("Workspace2.XML");
            makeSureTempsContent("Workspace3.XML");
            makeSureTempsContent("Workspace4.XML");
            makeSureTempsContent("Workspace5.XML");
            makeSureTempsContent("Workspace6.XML");
            // The forex codes Form802 subscribes: the Forex table is kept in this file.
            if (System.IO.File.Exists(Program.TempsPath + "Forex.XML"))
                DSetTALRANIA.Forex.ReadXml(Program.TempsPath + "Forex.XML");

            // Must run after the update has put Stock.XML into Temps and before Main connects (the
            // handlers feed the data set from then on): it fills the Stock and Quote tables from the
            // cached file.
            loadStockLocal();

            // File names come from settings. An empty name makes the source path the executable
            // folder itself, which File.Exists reports as absent, so nothing is copied.
            makeSureLayoutsContent(AppConfig.AllOrder_FileSetting);
            makeSureLayoutsContent(AppConfig.LiveOrder_FileSetting);
            makeSureLayoutsContent(AppConfig.LiveTrade_FileSetting);
            makeSureLayoutsContent(AppConfig.NetBuySellIntraday_FileSetting);
            makeSureLayoutsContent(AppConfig.OrderBook_FileSetting);
            makeSureLayoutsContent(AppConfig.OrderBookQuote_FileSetting);
            makeSureLayoutsContent(AppConfig.OrderBookQuoteNew_FileSetting);
            makeSureLayoutsContent(AppConfig.OrderFormQuote_FileSetting);
            makeSureLayoutsContent(AppConfig.OrderListAmmendB_FileSetting);
            makeSureLayoutsContent(AppConfig.OrderListAmmendS_FileSetting);
            makeSureLayoutsContent(AppConfig.OrderListWithdraw_FileSetting);
            makeSureLayoutsContent(AppConfig.OrderSend_FileSetting);
            makeSureLayoutsContent(AppConfig.RT_NegDeal_FileSetting);
            makeSureLayoutsContent(AppConfig.RT_Order_FileSetting);
            makeSureLayoutsContent(AppConfig.RT_Trade_FileSetting);
            makeSureLayoutsContent(AppConfig.TradeListIntraday_FileSetting);

            makeSureLayoutsContent(AppConfig.ClientPosition_FileSetting);
            makeSureLayoutsContent(AppConfig.ClientStock_FileSetting);
            makeSureLayoutsContent(AppConfig.ClientStockEntry_FileSetting);
            makeSureLayoutsContent(AppConfig.OrderPortfolio_FileSetting);
            makeSureLayoutsContent(AppConfig.StockPosition_FileSetting);
            makeSureLayoutsContent(AppConfig.StockView_FileSetting);
            makeSureLayoutsContent(AppConfig.TotalVolumeByPrice_FileSetting);
            makeSureLayoutsContent(AppConfig.Top20_FileSetting);
            makeSureLayoutsContent(AppConfig.Form311Top20VolRG_Stock);
            makeSureLayoutsContent(AppConfig.Form312Top20ValRG_Stock);
            makeSureLayoutsContent(AppConfig.Form313Top20ActRG_Stock);
            makeSureLayoutsContent(AppConfig.Form314Top20GainerRG);
            makeSureLayoutsContent(AppConfig.Form315Top20LoserRG);
            makeSureLayoutsContent(AppConfig.Form316Top20PGainerRG);
            makeSureLayoutsContent(AppConfig.Form317Top20PLoserRG);
            makeSureLayoutsContent(AppConfig.Form318Top20VolNRG_Stock);
            makeSureLayoutsContent(AppConfig.Form319Top20ValNRG_Stock);
            makeSureLayoutsContent(AppConfig.Form320Top20ActNRG_Stock);
            makeSureLayoutsContent(AppConfig.Form321Top20GainerNRG);
            makeSureLayoutsContent(AppConfig.Form322Top20LoserNRG);
            makeSureLayoutsContent(AppConfig.Form323Top20PGainerNRG);
            makeSureLayoutsContent(AppConfig.Form324Top20PLoserNRG);
            makeSureLayoutsContent(AppConfig.Form325Top20Vol_Broker);
            makeSureLayoutsContent(AppConfig.Form326Top20Val_Broker);
            makeSureLayoutsContent(AppConfig.Form327Top20Act_Broker);
            makeSureLayoutsContent(AppConfig.AllBroker_FileSetting);
            makeSureLayoutsContent(AppConfig.AllStock_FileSetting);

            makeSureLayoutsContent(AppConfig.Index_FileSetting);
            makeSureLayoutsContent(AppConfig.IndexDetail_FileSetting);
            makeSureLayoutsContent(AppConfig.Forex_FileSetting);
            makeSureLayoutsContent(AppConfig.Regional_FileSetting);
            makeSureLayoutsContent("SpecialNotation.gxl");
            makeSureLayoutsContent("Watchlist.gxl");

        }

        /// <summary>
        /// Creates Temps when needed, then copies the file from the executable's folder only when
        /// the source exists and Temps lacks it. For example, Workspace1.XML next to the executable
        /// and missing from Temps is copied; if it is already in Temps, that copy is kept.
        /// </summary>
        private static void makeSureTempsContent(string fileName) {
            {
                if (!System.IO.Directory.Exists(Program.TempsPath))
                {
                    System.IO.Directory.CreateDirectory(Program.TempsPath);
                }
                if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + fileName))
                {
                    if (!System.IO.File.Exists(Program.TempsPath + fileName))
                        System.IO.File.Copy(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + fileName, Program.TempsPath + fileName);
                }
            }
        }

        /// <summary>
        /// Works like makeSureTempsContent, but for the Layouts folder.
        /// </summary>
        private static void makeSureLayoutsContent(string fileName)
        {
            {
                if (!System.IO.Directory.Exists(Program.LayoutsPath))
                {
                    System.IO.Directory.CreateDirectory(Program.LayoutsPath);
                }
                if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + fileName))
                {
                    if (!System.IO.File.Exists(Program.LayoutsPath + fileName))
                        System.IO.File.Copy(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + fileName, Program.LayoutsPath + fileName);
                }
            }
        }

        /// <summary>
        /// The handlers are disposed before the socket they were initialized with, and AllComm goes
        /// last.
        /// </summary>
        static void destroyStaticObjects()
        {
            Trace.WriteLine("Destroying Server Communication Data Handler...", "Program");

            IqpInfoComm.Dispose();
            MInfoComm.Dispose();
            RTradeComm.Dispose();
            AllComm.Dispose();
            Trace.WriteLine("Server Communication Data Handler destroyed.", "Program");
        }

        /// <summary>
        /// These are parallel arrays: entry i is a server address and port i is its port.
        /// makeSureServers builds them and checkServer keeps them the same length.
        /// </summary>
        static string[] sServers;
        static int[] sPorts;

        /// <summary>
        /// Reads the saved server and port lists, appends each built-in address and port pair that
        /// is missing, and saves both lists back joined by ';'. For example, ServerAddress "a;b"
        /// with ServerPort "1;2" is saved with the built-in pairs added after b. An empty
        /// ServerAddress splits to [""], which checkServer replaces with the first built-in pair.
        /// </summary>
        static void makeSureServers()
        {
            string[] stdServer = { "203.0.113.1", "203.0.113.2" };
            int[] stdPort = { 7788, 7788 };
            // Any of ';', ',' or space separates entries on reading. Every port piece must be an
            // integer: Convert.ToInt32 throws FormatException on an empty piece, such as the one
            // between "; ".
            char[] seps = { ';', ',', ' ' };
            sServers = TALRANIA.Net.Properties.Settings.Default.ServerAddress.Split(seps);
            if (TALRANIA.Net.Properties.Settings.Default.ServerPort.Length != 0)
            {
                // Ports are parsed only when configured; if ServerPort is empty, sPorts starts empty
                // until checkServer resizes it.
                sPorts = Array.ConvertAll<string, int>(TALRANIA.Net.Properties.Settings.Default.ServerPort.Split(seps), Convert.ToInt32);
            }
            else
                sPorts = new int[0];
            for (int i = 0; i < stdServer.Length; i++)
            {
                checkServer(stdServer[i], stdPort[i]);
            }
            string pServers = "";
            string pPorts = "";
            // Relies on checkServer having made sPorts as long as sServers. Servers that had no
            // port of their own are saved with port 0, so "a;b;c" with ports "1;2" is saved as
            // ports "1;2;0".
            for (int i = 0; i < sServers.Length; i++)
            {
                if (i > 0) pServers += ";";
                pServers += sServers[i];
                if (i > 0) pPorts += ";";
                pPorts += sPorts[i].ToString();
            }
            TALRANIA.Net.Properties.Settings.Default.ServerAddress = pServers;
            TALRANIA.Net.Properties.Settings.Default.ServerPort = pPorts;
            TALRANIA.Net.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The length fix runs on the first pass. A shorter sPorts is padded with port 0, and a
        /// shorter sServers is padded with null addresses. The pair is then searched, and appended
        /// only when no entry matches both address and port.
        /// </summary>
        static void checkServer(string theServer, int thePort)
        {
            bool serverFound = false;
            for (int i = 0; i < sServers.Length; i++)
            {
                if (sServers.Length > sPorts.Length)
                {
                    Array.Resize<int>(ref sPorts, sServers.Length);
                }
                else if (sServers.Length < sPorts.Length)
                {
                    Array.Resize<string>(ref sServers, sPorts.Length);
                }
                if (sServers[i] == theServer && sPorts[i] == thePort)
                {
                    serverFound = true;
                    break;
                }
            }
            if (!serverFound)
            {
                int newSize = sServers.Length;
                // A list holding only the empty string from splitting "" is overwritten at index 0
                // instead of being extended.
                if (sServers.Length == 1 && sServers[0] == "")
                    newSize = 0;
                else
                    Array.Resize<string>(ref sServers, newSize + 1);

                Array.Resize<int>(ref sPorts, newSize + 1);
                sServers[newSize] = theServer;
                sPorts[newSize] = thePort;
            }
        }

        /// <summary>
        /// Moves the given address and port pair to the front of the saved lists, shifting the
        /// entries before it down by one. For example, a:1;b:2;c:3 after connecting to c:3 becomes
        /// c:3;a:1;b:2, and Main tries it first on the next start. If the pair is not found, or
        /// ServerPort is empty, the settings are left unchanged.
        /// </summary>
        static void promoteServerPriority(string theServer, int thePort)
        {
            bool serverFound = false;

            if (TALRANIA.Net.Properties.Settings.Default.ServerPort.Length != 0)
            {
                char[] seps = { ';', ',', ' ' };
                string[] cServers = TALRANIA.Net.Properties.Settings.Default.ServerAddress.Split(seps);
                int[] cPorts = Array.ConvertAll<string, int>(TALRANIA.Net.Properties.Settings.Default.ServerPort.Split(seps), Convert.ToInt32);

                for (int i = 0; i < cServers.Length; i++) 
                { 
                    if (cServers[i] == theServer && cPorts[i] == thePort) 
                    {
                        for (int j = i; j > 0; j--)
                        {
                            cServers[j] = cServers[j - 1];
                            cPorts[j] = cPorts[j - 1];
                        }
                        cServers[0] = theServer;
                        cPorts[0] = thePort;
                        serverFound = true; 
                        break; 
                    } 
                }
                if (!serverFound) return;

                string pServers = "";
                string pPorts = "";
                for (int i = 0; i < sServers.Length; i++)
                {
                    if (i > 0) pServers += ";";
                    pServers += cServers[i];
                    if (i > 0) pPorts += ";";
                    pPorts += cPorts[i].ToString();
                }
                TALRANIA.Net.Properties.Settings.Default.ServerAddress = pServers;
                TALRANIA.Net.Properties.Settings.Default.ServerPort = pPorts;
                TALRANIA.Net.Properties.Settings.Default.Save();
            }
        }

        static string[] whatIsMyIp = { "http://ip-lookup.example" };

        /// <summary>
        /// Downloads only from the first lookup entry and decodes the body as UTF-8. Any failure
        /// gives "".
        /// </summary>
        public static string GetExternalIpFirst()
        {
            WebClient wc = new WebClient();
            UTF8Encoding utf8 = new UTF8Encoding();
            string requestHtml = "";
            try
            {
                requestHtml = utf8.GetString(wc.DownloadData(whatIsMyIp[0]));
            }
            catch { ;}
            return requestHtml;
        }

        /// <summary>
        /// Tries each lookup entry in order and stops at the first one that returns a non-empty
        /// body. If all fail, it returns "".
        /// </summary>
        public static string GetExternalIp()
        {
            WebClient wc = new WebClient();
            UTF8Encoding utf8 = new UTF8Encoding();
            string requestHtml = "";
            for (int i = 0; i < whatIsMyIp.Length; i++)
            {
                try
                {
                    requestHtml = utf8.GetString(wc.DownloadData(whatIsMyIp[i]));
                }
                catch { ;}
                if (!String.IsNullOrEmpty(requestHtml)) break;
            }
            return requestHtml;
        }


        [STAThread]
        static void Main(string[] args)
        {
            // Only this thread's culture changes. Numbers format and parse with '.' for decimals
            // and ',' for grouping whatever the user's locale is, so "1234.5" parses as one
            // thousand two hundred thirty-four and a half.
            CultureInfo localCulture = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            localCulture.NumberFormat.NumberDecimalSeparator = ".";
            localCulture.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture = localCulture;

            // Checked before any tracing, socket or file work, so a refused start leaves nothing
            // behind.
            if (isProcessAlreadyRunning()) { 
                MessageBox.Show("This application  already running on this computer."); 
                return; }

            // The MyTrace listener receives every Trace call from here on, stamped with time and
            // thread id.
            MyTrace myTrace = new MyTrace();
            myTrace.TraceOutputOptions = TraceOptions.DateTime | TraceOptions.ThreadId;
            System.Diagnostics.Trace.Listeners.Add(myTrace);
            System.Diagnostics.Trace.TraceInformation("---Starting Application TALRANIA .NET---");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);


            // With ThrowException, an exception raised in an event handler escapes
            // Application.DoEvents. It then reaches the try/catch in the login and run loops
            // instead of the default dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            // Mono ignores the mode and hands the exception to ThreadException (without a handler
            // it ends the program); thrown on from there it reaches the same try/catch blocks.
            Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.Exception).Throw(); };

            bool goOn = true;

            // The "setting" argument shows FormSetting first and blocks until it closes. Startup
            // then goes on as usual and reads the settings afterwards.
            if (args.Length > 0 && args[0] == "setting")
            {
                Application.Run(new FormSetting());
            }

            if (goOn)
            {
                // makeSureServers saves the normalized lists, so the addresses and ports read
                // right after it already include the built-in servers.
                loadStaticObjects();
                makeSureServers();
                char[] seps = { ';', ',', ' ' };
                string[] cServers = AppConfig.ServerAddress.Split(seps);
                int[] cPorts = Array.ConvertAll<string, int>(AppConfig.ServerPort.Split(seps), Convert.ToInt32);
                ProgramState = eProgramState.eStStart;
                PINState = ePINState.eStLogoff;

                int n = 0;
                // Connection attempts only use indexes below the shorter of the two lists, so
                // cServers[n] and cPorts[n] always exist.
                int m = (cServers.Length > cPorts.Length) ? cPorts.Length : cServers.Length;

                int counter = 0;
                // After 1000 passes of about 10 ms each (roughly 10 seconds) without a connection,
                // the next server is tried.
                int limit = 1000;
                while (ProgramState != eProgramState.eStStop)
                {
                    switch (ProgramState)
                    {
                        case eProgramState.eStStart:
                            AllComm.Connect(cServers[n], cPorts[n]);
                            ProgramState = eProgramState.eStConnecting;
                            break;
                        case eProgramState.eStConnecting:
                            AppSplash = new FormSplash();
                            AppSplash.Show();

                            while (!AllComm.Connected)
                            {
                                if (!AppSplash.Canceled)
                                {
                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(10);
                                    counter++;
                                    if (counter > limit)
                                    {
                                        counter = 0;
                                        // The index wraps to the first server after the last. For
                                        // example, with m = 3 and n = 2, ++n is 3, which is not
                                        // below m, so n becomes 0.
                                        n = (++n >= m) ? 0 : n;
                                        AllComm.Connect(cServers[n], cPorts[n]);
                                    }
                                }
                                else
                                {
                                    // Canceling the splash returns from Main after disposing only
                                    // the splash, the IQP handler and the socket;
                                    // destroyStaticObjects is not called on this path.
                                    AppSplash.Dispose();
                                    IqpInfoComm.Dispose();
                                    AllComm.Dispose();
                                    return;
                                }
                            }
                            // Saat selesai connect, hilangkan Splash
                            // Forward ke login.
                            AppSplash.Dispose();
                            ProgramState = eProgramState.eStLogin;

                            // The server that answered moves to the front of the saved list for
                            // the next start.
                            promoteServerPriority(AllComm.RemoteHost.ToString(), AllComm.RemotePort);
                            break;
                        case eProgramState.eStLogin:
                            // The order, trade and client data are cleared each time this state is
                            // entered, including on a return from eStRun. Each login therefore
                            // starts with empty tables.
                            AppFrmLogin = new FormLogOn();
                            Program.DSetTALRANIA.Order.Clear();
                            Program.DSetTALRANIA.RT_Trade.Clear();
                            Program.DSetTALRANIA.ClearClientData();
                            AppFrmLogin.Show();

                            // Pumps messages and RT commands until the state changes. An exception
                            // is shown by FormExceptionReport.Execute and written to the log only
                            // when Execute returns false; the loop keeps running either way.
                            while (ProgramState == eProgramState.eStLogin)
                            {
                                try
                                {
                                    Application.DoEvents();
                                    Program.DSetTALRANIA.ProcessCommandRT();
                                }
                                catch (Exception eLogin)
                                {
                                    if (!FormExceptionReport.Execute("Login State " + DateTime.Now.ToString(), eLogin))
                                    {
                                        LogException(eLogin.Message + "\r\n" + eLogin.StackTrace);
                                    }
                                }
                                System.Threading.Thread.Sleep(10);

                                if (RestartRequest)
                                {
                                    Application.Restart();
                                }
                            }
                            AppFrmLogin.Dispose();
                            break;
                        case eProgramState.eStRun:
                            // Each pass drains the quote, trade, order, best-quote, top-20, RT and
                            // MI queues in that order, and then pumps messages. Data-set changes
                            // and form events therefore take turns on this one thread.
                            AppFrmMain = new FormMain();
                            AppFrmMain.Show();

                            while (ProgramState == eProgramState.eStRun)
                            {
                                try
                                {
                                    Program.DSetTALRANIA.ProcessQueueQuote();
                                    Program.DSetTALRANIA.ProcessQueueTrade();
                                    Program.DSetTALRANIA.ProcessQueueOrder();
                                    Program.DSetTALRANIA.ProcessQueueBestQuoteOrderBook();
                                    Program.DSetTALRANIA.ProcessQueueTop20();
                                    Program.DSetTALRANIA.ProcessCommandRT();
                                    Program.DSetTALRANIA.ProcessCommandMI();
                                    Application.DoEvents();
                                    System.Threading.Thread.Sleep(1);
                                }
                                catch (Exception eRun)
                                {
                                    // The report title carries the logged-in user and terminal ids
                                    // and the time.
                                    if (!FormExceptionReport.Execute("Running State " + DSetTALRANIA.LoginData.UserId + "@" + DSetTALRANIA.LoginData.TerminalId + " " + DateTime.Now.ToString(), eRun))
                                    {
                                        LogException(eRun.Message + "\r\n" + eRun.StackTrace);
                                    }
                                }

                                // Exits the message loop and starts a new copy with
                                // RestartParameter. That copy's isProcessAlreadyRunning waits up
                                // to 5 seconds for this process to end.
                                if (RestartRequest)
                                {
                                    Application.Exit();
                                    System.Threading.Thread.Sleep(10);
                                    Process.Start(Application.ExecutablePath, RestartParameter);
                                }
                            }
                            AppFrmMain.Dispose(); ;
                            break;
                        case eProgramState.eStStop:
                            break;
                    }

                }
                // Reached only when ProgramState becomes eStStop.
                destroyStaticObjects();
            }
        }

        /// <summary>
        /// This is the worker thread started by Start. The run flag is volatile so the worker sees
        /// Stop clearing it.
        /// </summary>
        static Thread Thread = null;
        static volatile bool run = false;

        /// <summary>
        /// Does nothing while run is set, so at most one worker is started at a time.
        /// </summary>
        public static void Start()
        {
            if (run) return;
            run = true;
            // The worker keeps running only while run is set and ProgramState is eStRun; Stop
            // clears the run flag and waits for the thread to end.
            Thread = new Thread(proceesDataTrade);
            Thread.Start();
        }

        /// <summary>
        /// Clears run and blocks until the worker finishes its current pass.
        /// </summary>
        public static void Stop()
        {
            if (!run) return;
            run = false;
            Thread.Join();
        }

        /// <summary>
        /// Drains the trade queue until run is cleared or ProgramState leaves eStRun. If it ends
        /// because of the state, run stays set, so Start does nothing until Stop is called.
        /// </summary>
        static void proceesDataTrade()
        {
            while (run && ProgramState == eProgramState.eStRun)
            {
                try
                {
                    DSetTALRANIA.ProcessQueueTrade();
                    System.Threading.Thread.Sleep(1);
                }
                catch (Exception eRun)
                {
                    // Failures are only logged, and the loop goes on with the next pass.
                    LogException(eRun.Message + "\r\n" + eRun.StackTrace);
                }
            }
        }

        /// <summary>
        /// Subscribed to OnLogOnReplied in loadStaticObjects; the body does nothing with the reply.
        /// </summary>
        static void Instance_OnLoginReplied(object sender, AdminResultEventArgs e)
        {
        }

        /// <summary>
        /// Finds a public Tag property by reflection and returns 0 when there is none. The value is
        /// cast to string, so a Tag holding another type throws InvalidCastException, while a null
        /// Tag converts to 0. For example, a Tag of "12" gives 12.
        /// </summary>
        public static int GetTag(object owner)
        {
            Type t = owner.GetType();
            PropertyInfo pinfo = t.GetProperty("Tag");
            if (pinfo == null) return 0;
            else
                return Convert.ToInt32((string)pinfo.GetValue(owner, null), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes one message to a file under "log" in the current working directory, named by the
        /// time to the second. A second call within the same second opens the same file and writes
        /// from its start rather than appending. Flush makes the text reach the stream before the
        /// using block closes it.
        /// </summary>
        public static void LogException(string exceptionMessage)
        {
            string logFileName = "log";
            logFileName += Path.DirectorySeparatorChar;
            if (!System.IO.Directory.Exists(logFileName)) { System.IO.Directory.CreateDirectory(logFileName); }
            logFileName += DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".log";
            using (FileStream fileStream = new FileStream(logFileName, FileMode.OpenOrCreate))
            {
                System.IO.StreamWriter myStreamWriter = new System.IO.StreamWriter(fileStream);
                myStreamWriter.WriteLine(exceptionMessage);
                myStreamWriter.Flush();
            }
        }

        /// <summary>
        /// Passes the string straight to Remarks2.GetNotasiKhusus. Unlike loadStockLocal, it adds
        /// no ":" prefix, so callers must pass the text in the form Remarks2 expects.
        /// </summary>
        public static string GetNotasiKhusus(string str)
        {
            return Remarks2.GetNotasiKhusus(str);
        }

        /// <summary>
        /// Returns the remark text for a notation from Remarks2.GetNotasiKhususRemark, the same
        /// lookup loadStockLocal stores in NotifikasiDetail.
        /// </summary>
        public static string GetRemarkNotasiKhusus(string data)
        {
            return Remarks2.GetNotasiKhususRemark(data);
        }

        /// <summary>
        /// Maps the board codes ABX, DBX and MBX to display names; any other code, null included,
        /// gives "".
        /// </summary>
        public static string GetInfoPapan(string data)
        {
            string infopapan = "";
            switch (data)
            {
                case "ABX":
                    infopapan = "Papan Akselerasi";
                    break;
                case "DBX":
                    infopapan = "Papan Pengembangan";
                    break;
                case "MBX":
                    infopapan = "Papan Utama";
                    break;
            }
            return infopapan;
        }
    }
}

/*
 * Wraps an intraday market-data web service whose base address is in Server, with endpoint names
 * appended to it. HttpWebRequestState<T> runs one HTTP request on a BackgroundWorker and delivers
 * the response text, or T parsed from JSON, to a stored callback. The static methods instead POST
 * hand-built JSON synchronously and turn the JSON array that comes back into an array of one of
 * the nested property-bag classes. Nested classes with only static properties hold one
 * process-wide set of request values. ParseTime supplies the formatted MarketOrder.Time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.ComponentModel;
using Mobile;

namespace TALRANIA.Net
{
    /// <summary>
    /// Holds the data classes and request helpers as nested members; the static methods share only
    /// the Server address.
    /// </summary>
    public class Intraday
    {
        /// <summary>
        /// Read from Program.defaultWebServerIntraday when the type's statics are first
        /// initialized, then used as a plain prefix, so Server + "GetOHLCDaily" is the full URL;
        /// assigning it later redirects every later call.
        /// </summary>
        public static string Server = Program.defaultWebServerIntraday;
        /// <summary>
        /// One instance serves one request at a time: cbResult and isJsonResult are instance fields
        /// read when the worker completes, so starting a second request on the same instance before
        /// the first finishes replaces the callback and parse mode the first one will use.
        /// </summary>
        public class HttpWebRequestState<T>
        {
            /// <summary>
            /// Receives the parsed result, or default(T) when the request or parsing fails.
            /// </summary>
            public delegate void CallbackResult(T result);
            /// <summary>
            /// Assigned on the worker thread inside DoWork, so it stays null until the background
            /// work has actually started.
            /// </summary>
            public HttpWebRequest Request;

            private CallbackResult cbResult;
            private bool isJsonResult;
            /// <summary>
            /// Sets up and starts the worker and then returns at once; the try/catch only covers
            /// that setup, because anything thrown inside DoWork is held by the BackgroundWorker
            /// and resurfaces in Worker_RunWorkerCompleted.
            /// </summary>
            private void startRequest(String url, CallbackResult cb, String methode, String payload, string contentType)
            {
                if (string.IsNullOrEmpty(payload))
                {
                    payload = "";
                }
                if (string.IsNullOrEmpty(contentType))
                {
                    contentType = "text/plain";
                }

                try
                {
                    // Stored before the worker starts so the completion handler, which has no
                    // other link to the caller, can find it.
                    cbResult = cb;
                    // A new worker per call, so requests made through different instances run
                    // independently.
                    var worker = new BackgroundWorker();
                    // BackgroundWorker raises RunWorkerCompleted through the synchronization
                    // context captured at RunWorkerAsync, so a request started from a UI thread
                    // gets its callback back on that thread.
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
                    worker.DoWork += (sender, e) =>
                    {
                        Request = (HttpWebRequest)WebRequest.Create(url);
                        Request.ContentType = contentType;
                        Request.Method = methode;
                        // Only POST writes a body; for any other method the payload is ignored and
                        // no request stream is opened.
                        if (methode == "POST")
                        {
                            using (var streamWriter = new StreamWriter(Request.GetRequestStream()))
                            {
                                streamWriter.Write(payload);
                            }
                        }

                        // HttpWebRequest.GetResponse throws a WebException for error status codes,
                        // so an error body is never read here and the failure reaches the
                        // completion handler instead.
                        var httpResponse = Request.GetResponse();
                        using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                        {
                            string result = streamReader.ReadToEnd();
                            // Becomes RunWorkerCompletedEventArgs.Result, the raw text the
                            // completion handler parses or passes on.
                            e.Result = result;
                        }
                        httpResponse.Close();
                        return;
                    };
                    worker.RunWorkerAsync((int)5000);
                }
                catch (System.Exception ex)
                {
                    Console.WriteLine("[IntrD] startRequest Exception " + ex.Message);
                    Console.WriteLine(ex.StackTrace);
                }
            }

            /// <summary>
            /// Clears the JSON flag so completion passes the raw text through; an empty or null
            /// payload becomes an empty body.
            /// </summary>
            public void StartRequestPlain(String url, CallbackResult cb, String methode, string payload)
            {
                if (string.IsNullOrEmpty(payload))
                {
                    payload = "";
                }
                this.isJsonResult = false;
                startRequest(url, cb, methode, payload, "text/plain");
            }

            /// <summary>
            /// An empty or null payload becomes "{}" so a POST still sends a valid JSON object;
            /// completion will parse the response as JSON into T.
            /// </summary>
            public void StartRequestJson(String url, CallbackResult cb, String methode, string payload)
            {
                if (string.IsNullOrEmpty(payload))
                {
                    payload = "{}";
                }
                this.isJsonResult = true;
                startRequest(url, cb, methode, payload, "application/json");
            }

            /// <summary>
            /// Runs when the worker finishes. If DoWork threw, reading e.Result throws here and the
            /// exception is caught and logged below, and the callback then receives default(T) on a
            /// failed request.
            /// </summary>
            private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                try
                {
                    if (isJsonResult)
                    {
                        // Deserializes the raw response text into T. Malformed JSON throws, which
                        // lands in the catch below, so the callback receives default(T).
                        cbResult.Invoke(Newtonsoft.Json.JsonConvert.DeserializeObject<T>((String)e.Result));
                    }
                    else
                    {
                        // In plain mode a successful response reaches the callback only when T is
                        // string; for any other T nothing is invoked on success.
                        if (typeof(T) == typeof(String))
                        {
                            // The round trip through Convert.ChangeType and a cast to T is needed
                            // because a string value cannot be cast to the generic T directly; for
                            // string it yields the same text.
                            T t = (T)Convert.ChangeType(e.Result, typeof(T));
                            cbResult.Invoke(t);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Console.WriteLine("[IntrD] RunWorker Completion Exception " + ex.Message);
                    Console.WriteLine(ex.StackTrace);
                    // Guards the fallback call: with a null callback the first Invoke throws
                    // NullReferenceException into this catch, and calling it again here would
                    // throw outside any handler.
                    if (cbResult != null)
                    {
                        // default(T) is null for reference types such as the array types used with
                        // this class.
                        cbResult.Invoke(default(T));
                    }
                }
            }
        }

        /// <summary>
        /// Inserts colons into the first six characters, so "093015" becomes "09:30:15" and
        /// "0930151" also becomes "09:30:15" because the extra characters are dropped; shorter
        /// input such as "0930" comes back unchanged, and a null source throws on Length.
        /// </summary>
        private static string ParseTime(string source)
        {
            if (source.Length < 6)
            {
                return source;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(source.Substring(0, 2));
            sb.Append(":");
            sb.Append(source.Substring(2, 2));
            sb.Append(":");
            sb.Append(source.Substring(4, 2));
            return sb.ToString();

        }

        public class RegionalCurrency
        {
            public string Code { get; set; }
            public string Name { get; set; }
            public Double Open { get; set; }
            public Double High { get; set; }
            public Double Low { get; set; }
            public Double Close { get; set; }
            public Double Change { get; set; }
            public Double PercentageChange { get; set; }
            public String Type { get; set; }
        }

        public class MarketTrade
        {
            public int SeqNumber { get; set; }
            public DateTime TradeHour { get; set; }
            public int TradeMinute { get; set; }
            public int TradeSecond { get; set; }
            public long TradeId { get; set; }
            public Double Price { get; set; }
            public Double Volume { get; set; }
            public String Buyer { get; set; }
            public String Seller { get; set; }
            public Char BuyerType { get; set; }
            public Char SellerType { get; set; }
            public long buyerOrderNumber { get; set; }
            public long SellerOrderNumber { get; set; }
            public double version { get; set; }
            public double Close { get; set; }
        }

        /// <summary>
        /// Per-side broker trade figures plus derived totals whose setters are empty, so any value
        /// deserialized into Frequency, Volume, Value or Average is discarded and the getter
        /// recomputes it from the buy and sell parts.
        /// </summary>
        public class TradeSummary
        {
            public string Stamp { get; set; }
            public string BrokerCode { get; set; }
            public string SecurityCode { get; set; }
            public int BuyFrequency { get; set; }
            public Double BuyVolume { get; set; }
            public Double BuyValue { get; set; }
            public Double BuyAverage { get; set; }
            public int SellFrequency { get; set; }
            public Double SellVolume { get; set; }
            public Double SellValue { get; set; }
            public Double SellAverage { get; set; }
            public Double NetVolume { get; set; }
            public Double NetValue { get; set; }
            public Double NetAverage { get; set; }
            /// <summary>
            /// Adds the two int counts, so 3 buys and 4 sells give 7, returned as a double.
            /// </summary>
            public Double Frequency { get { return BuyFrequency + SellFrequency; } set { } }
            public Double Volume { get { return BuyVolume + SellVolume; } set { } }
            public Double Value { get { return BuyValue + SellValue; } set { } }
            /// <summary>
            /// Combined value divided by combined volume: BuyValue 1000, SellValue 500, BuyVolume
            /// 10 and SellVolume 5 give 1500 / 15 = 100; with both volumes zero the double division
            /// yields NaN.
            /// </summary>
            public Double Average { get { return (BuyValue + SellValue) / (BuyVolume + SellVolume); } set { } }
            public String Type { get; set; }
            public String BuyBoard { get; set; }
            public String SellBoard { get; set; }
        }

        public class MarketOrder
        {
            public int SeqNumber { get; set; }
            public long MarketOrderID { get; set; }
            public Double Volume { get; set; }
            public Double Balance { get; set; }
            public String InvestorType { get; set; }
            public String orderTime { get; set; }
            public String Status { get; set; }
            public String StockCode { get; set; }
            public String Boardcode { get; set; }
            public String Brokercode { get; set; }
            public String orderCommand { get; set; }
            public Double price { get; set; }
            public double version { get; set; }
            /// <summary>
            /// Formatted from orderTime on every read, so "141502" reads as "14:15:02"; the setter
            /// ignores input, and reading Time while orderTime is null throws.
            /// </summary>
            public String Time { get { return Intraday.ParseTime(orderTime); } set { } }
            public double Close { get; set; }
        }

        public class MarketSummary
        {
            public string BoardCode { get; set; }
            public string BoardName { get; set; }
            public Double Frequency { get; set; }
            public Double Volume { get; set; }
            public Double Value { get; set; }
        }

        public class StockSummaryRemarks
        {
            public string Code { get; set; }
            public string Name { get; set; }
            public string Remarks2 { get; set; }
            /// <summary>
            /// Derived on each read from Remarks2 through Program.GetRemarkNotasiKhusus; assigned
            /// values are ignored by the empty setter.
            /// </summary>
            public string Note { get { return Program.GetRemarkNotasiKhusus(Remarks2); } set { } }
        }

        /// <summary>
        /// One row per Stamp with three groups of frequency, volume and value, one group for each
        /// suffix.
        /// </summary>
        public class StockMarketSummary
        {
            public DateTime Stamp { get; set; }
            public double FrequencyRG { get; set; }
            public double VolumeRG { get; set; }
            public double ValueRG { get; set; }
            public double FrequencyNG { get; set; }
            public double VolumeNG { get; set; }
            public double ValueNG { get; set; }
            public double FrequencyTN { get; set; }
            public double VolumeTN { get; set; }
            public double ValueTN { get; set; }
        }

        public class Ohlc
        {
            public DateTime Stamp { get; set; }
            public string StockCode { get; set; }
            public double Open { get; set; }
            public double High { get; set; }
            public double Low { get; set; }
            public double Close { get; set; }
            public double Volume { get; set; }
            public double Value { get; set; }
            public double Frequency { get; set; }
        }

        public class BrokerList
        {
            public string Code { get; set; }
            public string Name { get; set; }
            public string Status { get; set; }
        }

        /// <summary>
        /// All properties here are static, so the values are shared by every caller in the process
        /// rather than held per instance.
        /// </summary>
        public class GetOrderListAtPrice
        {
            public static string stockId { get; set; }
            public static double price { get; set; }
        }

        /// <summary>
        /// Groups orders under one Side value, with the orders in List.
        /// </summary>
        public class MarketOrderList
        {
            public int Side { get; set; }
            public Intraday.MarketOrder[] List { get; set; }
        }

        /// <summary>
        /// Static like the other request holders, so concurrent callers share and overwrite the
        /// same stock, seq, count and version.
        /// </summary>
        public class TradeListRequest
        {
            public static string stock { get; set; }
            public static int seq { get; set; }
            public static int count { get; set; }
            public static double version { get; set; }
        }

        public class GetMinuteOHLCList
        {
            public static string stock { get; set; }
            public static int fromHour { get; set; }
            public static int fromMinute { get; set; }
        }

        public class MinuteOHLC
        {
            public int AtHour { get; set; }
            public int AtMinute { get; set; }
            public Double Open { get; set; }
            public Double High { get; set; }
            public Double Low { get; set; }
            public Double Close { get; set; }
            public Double Vol { get; set; }
            public Double Freq { get; set; }
            public Double Val { get; set; }
        }

        public class GetTradeSummaryDaily
        {
            public static string By { get; set; }
            public static string Code { get; set; }
            public static string Type { get; set; }
        }

        public class TotalTradeAtPrice
        {
            public Double Price { get; set; }
            public Double Volume { get; set; }
            public double Frequency { get; set; }
            public Double BuyVolume { get; set; }
            public Double SellVolume { get; set; }
            public Double BFreq { get; set; }
            /// <summary>
            /// Derived as total minus buy frequency, so 12 trades with 5 buys give 7; any incoming
            /// value is ignored.
            /// </summary>
            public Double SFreq { get { return this.Frequency - this.BFreq; } set { } }
            public Double Lot { get; set; }
            public Double BuyLot { get; set; }
            public Double SellLot { get; set; }
            /// <summary>
            /// Derived as Price times Volume, so price 250 and volume 400 give 100000; the setter
            /// ignores incoming values.
            /// </summary>
            public Double Value { get { return Price * Volume; } set { } }
            public double Close { get; set; }
            public double version { get; set; }
        }

        public class IndicesList
        {
            public string IndexCode { get; set; }
        }

        public class TotalStockPriceChangeData
        {
            public int NumberOfPositiveChange { get; set; }
            public int NumberOfZeroChange { get; set; }
            public int NumberOfNegativeChange { get; set; }
        }

        public class TotalForeignBuySellByStock
        {
            public String StockCode { get; set; }
            public Double LastPrice { get; set; }
            public double Freq { get; set; }
            public Double ChangePrice { get; set; }
            public Double Vol { get; set; }
            public Double Val { get; set; }
            public Double BuyVal { get; set; }
            public Double SellVal { get; set; }
            public Double NetVal { get; set; }
        }

        public class NewsRequest
        {
            public static string sectorid { get; set; }
            public static string DateFrom { get; set; }
            public static string DateTo { get; set; }
        }

        public class News
        {
            public string SectorId { get; set; }
            public string StockCode { get; set; }
            public string Headline { get; set; }
            public string Story { get; set; }
            public string Category { get; set; }
            public string Date { get; set; }
            public string Link { get; set; }
        }

        public class GetCacp
        {
            public static int actiontype { get; set; }
        }

        /// <summary>
        /// Blocks the calling thread for the whole round trip and has no catch, so network errors,
        /// error status codes and malformed JSON all propagate to the caller.
        /// </summary>
        public static TradeSummary[] TradeSummaryDaily(string By, string Code, string Type)
        {
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(Server + "TradeSummaryDaily");
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "POST";

            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                // Values are concatenated between quotes, so By "A", Code "B", Type "C" produce
                // {"By": "A","Code": "B","Type": "C"}.
                string json = "{\"By\": \"" + By + "\"," +
                              "\"Code\": \"" + Code + "\"," +
                              "\"Type\": \"" + Type + "\"}";

                streamWriter.Write(json);
                streamWriter.Flush();
            }
            // GetResponse throws a WebException on an error status, which leaves this method
            // before any parsing.
            var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();

            using (StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                string result = streamReader.ReadToEnd();
                // Json.NET matches JSON array elements to TradeSummary properties by name; the
                // derived totals are then recomputed by their getters.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<TradeSummary[]>(result);

            }
        }

        /// <summary>
        /// Posts to the same TradeSummaryDaily endpoint as the method above, adding DateFrom and
        /// DateTo to the body exactly as the caller formatted them.
        /// </summary>
        public static TradeSummary[] TradeSummaryHistory(string By, string Code, string Type, string DateFrom, string DateTo)
        {
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(Server + "TradeSummaryDaily");
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "POST";

            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                string json = "{\"By\": \"" + By + "\"," +
                              "\"Code\": \"" + Code + "\"," +
                              "\"Type\": \"" + Type + "\"," +
                              "\"DateFrom\": \"" + DateFrom + "\"," +
                              "\"DateTo\": \"" + DateTo + "\"}";

                streamWriter.Write(json);
                streamWriter.Flush();
            }
            var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();

            using (StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                string result = streamReader.ReadToEnd();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<TradeSummary[]>(result);

            }
        }

        /// <summary>
        /// Sends an empty JSON object as the body, so the server receives no filter values.
        /// </summary>
        public static MarketSummary[] AllStockMarketSummary()
        {
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(Server + "AllStockMarketSummary");
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "POST";

            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                string json = "{}";

                streamWriter.Write(json);
                streamWriter.Flush();
            }
            var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();

            using (StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                string result = streamReader.ReadToEnd();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<MarketSummary[]>(result);
            }
        }

        /// <summary>
        /// The stock id and the from and to strings are copied into the body unformatted, so the
        /// caller chooses the date format the server receives.
        /// </summary>
        public static StockMarketSummary[] StockMarketSummaryHistory(string stockId, string from, string to)
        {
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(Server + "StockMarketSummaryHistory");
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "POST";

            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                string json = "{\"stockId\": \"" + stockId + "\"," +
                              "\"from\": \"" + from + "\"," +
                              "\"to\": \"" + to + "\"}";

                streamWriter.Write(json);
                streamWriter.Flush();
            }
            var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();

            using (StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                string result = streamReader.ReadToEnd();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<StockMarketSummary[]>(result);

            }
        }

        /// <summary>
        /// Same request shape as StockMarketSummaryHistory, but a different endpoint whose response
        /// is parsed into Ohlc rows.
        /// </summary>
        public static Ohlc[] GetOHLCDaily(string stockId, string from, string to)
        {
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(Server + "GetOHLCDaily");
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "POST";

            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                string json = "{\"stockId\": \"" + stockId + "\"," +
                              "\"from\": \"" + from + "\"," +
                              "\"to\": \"" + to + "\"}";

                streamWriter.Write(json);
                streamWriter.Flush();
            }
            var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();

            using (StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                string result = streamReader.ReadToEnd();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Ohlc[]>(result);

            }
        }

        /// <summary>
        /// Makes no request and always returns null, so callers must handle a null array.
        /// </summary>
        public static BrokerList[] GetBrokerList()
        {
            return null;
        }

        /// <summary>
        /// Blocks the caller and has no catch, so any failure, including a WebException for an
        /// error status, propagates.
        /// </summary>
        public static TotalTradeAtPrice[] TotalTradeByPrice(string stockId, double version)
        {
            var httpWebRequest = (HttpWebRequest)WebRequest.Create(Server + "TotalTradeByPrice");
            httpWebRequest.ContentType = "application/json";
            httpWebRequest.Method = "POST";

            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                // The double is turned into text by concatenation, which uses the current culture,
                // and is sent as a JSON string: stockId "XYZ" with version 2 gives {"stockId":
                // "XYZ","version": "2"}, and 3.5 may appear as "3,5" under a comma-decimal
                // culture.
                String json = "{\"stockId\": \"" + stockId + "\"," +
                              "\"version\": \"" + version + "\"}";

                streamWriter.Write(json);
                streamWriter.Flush();
            }
            var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();

            using (StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                string result = streamReader.ReadToEnd();
                // Each element's Value and SFreq are derived by their getters, not taken from the
                // JSON.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<TotalTradeAtPrice[]>(result);
            }
        }
    }
}

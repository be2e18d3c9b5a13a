/*
 * Unpacks files embedded as gzip-compressed resources into a copy folder, at most once for each
 * value of a marker string. Execute stores the folder in a static field that the helpers read, so
 * it must run before any of them. It first checks a marker file; if that file holds the marker, it
 * does nothing. Otherwise it writes the DLLs that are missing and registers the OCX. It then
 * overwrites the layout and temp files, clears the Layouts folder and finally writes the marker.
 * An exception from a layout, temp or registration step leaves the marker unwritten, so the next
 * call repeats the work.
 */
using TALRANIA.Net.NonExecutableUpdate.Properties;
using System;
using System.IO.Compression;
using System.IO;
using System.Diagnostics;



namespace TALRANIA.Net.NonExecutableUpdate
{
    public class NonExecutableUpdate
    {
        /// <summary>
        /// Based on the user's Personal folder. LayoutsPath and TempsPath hang off it, and the
        /// helpers delete stale copies there.
        /// </summary>
        private static string DynamicFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal) +"\\OnlineTrading\\LORRITOR-ON\\";
        private static string LayoutsPath = DynamicFolder + "Layouts\\";
        private static string TempsPath = DynamicFolder + "Temps\\";
        /// <summary>
        /// Null until Execute sets it; every helper builds its paths from it.
        /// </summary>
        private static string CopyFolder;
        /// <summary>
        /// CopyFolder is still null when this initializer runs, so this field holds only the file
        /// name. Execute adds the folder prefix.
        /// </summary>
        private static string fileCheck = CopyFolder + "NonExecutablesUpdateCheck.txt";
        /// <summary>
        /// Whatever string is stored here is the marker. Changing it makes the next Execute run
        /// redo the whole update.
        /// </summary>
        private static string lineChecker = "14 Dec 2026";

        public static void Execute(string _copyFolder)
        {
            // The helpers concatenate file names directly, so the trailing backslash is required.
            CopyFolder = _copyFolder + "\\";

          

            // Skips the whole update when the marker file already holds the current marker.
            if (checkUpdateStatus(CopyFolder + fileCheck, lineChecker))
            {
                return;
            }

            // DLLs are only written when absent, so an existing copy is never replaced.
            updateDLLFile(Resources.JsonWebService_dll, CopyFolder + "JsonWebService.dll");
            updateDLLFile(Resources.Newtonsoft_Json_Net20_dll, CopyFolder + "Newtonsoft.Json.Net20.dll");
            updateDLLFile(Resources.AxInterop_STOCKCHARTXLib_dll, CopyFolder + "AxInterop.STOCKCHARTXLib.dll");
            updateDLLFile(Resources.Interop_STOCKCHARTXLib_dll, CopyFolder + "Interop.STOCKCHARTXLib.dll");
            updateDLLFile(Resources.StockChartX_ocx, CopyFolder + "StockChartX.ocx");

            // Registers only when the OCX exists, either kept from before or just written.
            if (File.Exists(CopyFolder + "StockChartX.ocx"))
                Register_Dlls(CopyFolder + "StockChartX.ocx");

            // Layouts are always overwritten, and a same-named copy in LayoutsPath is removed.
            updateLayout(Resources.AllOrder_gxl, "AllOrder.gxl");
            updateLayout(Resources.LiveOrder_gxl, "LiveOrder.gxl");
            updateLayout(Resources.LiveTrade_gxl, "LiveTrade.gxl");
            updateLayout(Resources.NetBuySellIntraday_gxl, "NetBuySellIntraday.gxl");
            updateLayout(Resources.OrderBook_gxl, "OrderBook.gxl");
            updateLayout(Resources.OrderBookQuote_gxl, "OrderBookQuote.gxl");
            updateLayout(Resources.OrderBookQuoteNew_gxl, "OrderBookQuoteNew.gxl");
            updateLayout(Resources.OrderFormQuote_gxl, "OrderFormQuote.gxl");
            updateLayout(Resources.OrderListAmmendB_gxl, "OrderListAmmendB.gxl");
            updateLayout(Resources.OrderListAmmendS_gxl, "OrderListAmmendS.gxl");
            updateLayout(Resources.OrderListWithdraw_gxl, "OrderListWithdraw.gxl");
            updateLayout(Resources.OrderSend_gxl, "OrderSend.gxl");
            
            updateLayout(Resources.RT_NegDeal_gxl, "RT_NegDeal.gxl");
            updateLayout(Resources.RT_Order_gxl, "RT_Order.gxl");
            updateLayout(Resources.RT_Trade_gxl, "RT_Trade.gxl");
            
            updateLayout(Resources.TradeListIntraday_gxl, "TradeListIntraday.gxl");
            updateLayout(Resources.ClientPosition_gxl, "ClientPosition.gxl");
            updateLayout(Resources.ClientStock_gxl, "ClientStock.gxl");
            updateLayout(Resources.ClientStockEntry_gxl, "ClientStockEntry.gxl");
            updateLayout(Resources.OrderPortfolio_gxl, "OrderPortfolio.gxl");
            updateLayout(Resources.StockPosition_gxl, "StockPosition.gxl");
            updateLayout(Resources.StockView_gxl, "StockView.gxl");
            updateLayout(Resources.TotVolByPrice_gxl, "TotVolByPrice.gxl");
            updateLayout(Resources.Top20_gxl, "Top20.gxl");
            updateLayout(Resources.Top20VolRG_Stock_gxl, "Top20VolRG_Stock.gxl");
            updateLayout(Resources.Top20ValRG_Stock_gxl, "Top20ValRG_Stock.gxl");
            updateLayout(Resources.Top20ActRG_Stock_gxl, "Top20ActRG_Stock.gxl");
            updateLayout(Resources.Top20GainerRG_gxl, "Top20GainerRG.gxl");
            updateLayout(Resources.Top20LoserRG_gxl, "Top20LoserRG.gxl");
            updateLayout(Resources.Top20PGainerRG_gxl, "Top20PGainerRG.gxl");
            updateLayout(Resources.Top20PLoserRG_gxl, "Top20PLoserRG.gxl");
            updateLayout(Resources.Top20VolNRG_Stock_gxl, "Top20VolNRG_Stock.gxl");
            updateLayout(Resources.Top20ValNRG_Stock_gxl, "Top20ValNRG_Stock.gxl");
            updateLayout(Resources.Top20ActNRG_Stock_gxl, "Top20ActNRG_Stock.gxl");
            updateLayout(Resources.Top20GainerNRG_gxl, "Top20GainerNRG.gxl");
            updateLayout(Resources.Top20LoserNRG_gxl, "Top20LoserNRG.gxl");
            updateLayout(Resources.Top20PGainerNRG_gxl, "Top20PGainerNRG.gxl");
            updateLayout(Resources.Top20PLoserNRG_gxl, "Top20PLoserNRG.gxl");
            updateLayout(Resources.Top20Vol_Broker_gxl, "Top20Vol_Broker.gxl");
            updateLayout(Resources.Top20Val_Broker_gxl, "Top20Val_Broker.gxl");
            updateLayout(Resources.Top20Act_Broker_gxl, "Top20Act_Broker.gxl");
            updateLayout(Resources.AllStock_gxl, "AllStock.gxl");
            updateLayout(Resources.AllBrokers_gxl, "AllBrokers.gxl");
            updateLayout(Resources.Forex_gxl, "Forex.gxl");
            updateLayout(Resources.RegionalIndex_gxl, "RegionalIndex.gxl");
            updateLayout(Resources.IndexView_gxl, "IndexView.gxl");
            updateLayout(Resources.JSXIndexDetail_gxl, "JSXIndexDetail.gxl");
            updateLayout(Resources.SpecialNotation_gxl, "SpecialNotation.gxl");
            updateLayout(Resources.Watchlist_gxl, "Watchlist.gxl");

            // Same overwrite pattern as layouts, but the stale copy is removed from TempsPath.
            updateTemps(Resources.match_WAV, "Match.wav");
            updateTemps(Resources.Broker_XML, "Broker.XML");
            updateTemps(Resources.Stock_XML, "Stock.XML");
            updateTemps(Resources.IDXIndex_XML, "IDXIndex.XML");
            updateTemps(Resources.Forex_XML, "Forex.XML");
            updateTemps(Resources.Regional_XML, "Regional.XML");
            updateTemps(Resources.Workspace1_XML, "Workspace1.XML");
            updateTemps(Resources.Workspace2_XML, "Workspace2.XML");
            updateTemps(Resources.Workspace3_XML, "Workspace3.XML");
            updateTemps(Resources.Workspace4_XML, "Workspace4.XML");
            updateTemps(Resources.Workspace5_XML, "Workspace5.XML");
            updateTemps(Resources.Workspace6_XML, "Workspace6.XML");

            // Removes every remaining file in LayoutsPath. A missing folder throws here and is
            // silently ignored.
            try
            {
                string[] files = Directory.GetFiles(LayoutsPath);

                foreach (string s in files)
                {
                    File.Delete(s);
                }
            }
            catch { }

            // Written last, so a run that throws earlier leaves no marker and the update is
            // retried.
            setUpdateStatus(CopyFolder + fileCheck, lineChecker);
        }

        /// <summary>
        /// Returns true only when the file exists and its first length-prefixed string equals
        /// lineChecker. An empty or corrupt file makes ReadString throw, which is caught and
        /// treated as false.
        /// </summary>
        private static bool checkUpdateStatus(string targetFile, string lineChecker)
        {
            if (!File.Exists(targetFile))
            {
                return false;
            }

            using (FileStream fs = new FileStream(targetFile, FileMode.OpenOrCreate))
            {
                BinaryReader reader = new BinaryReader(fs);
                try
                {
                    // ReadString expects the length-prefixed format that
                    // BinaryWriter.Write(string) produces in setUpdateStatus.
                    string _lineChecker = reader.ReadString();
                    if (_lineChecker == lineChecker)
                    {
                        return true;
                    }
                }
                catch { }
            }

            return false;
        }

        /// <summary>
        /// Replaces the marker file with one containing only the length-prefixed lineChecker.
        /// </summary>
        private static void setUpdateStatus(string targetFile, string lineChecker)
        {
            // OpenOrCreate does not truncate, so deleting first keeps bytes from an older, longer
            // file from remaining.
            if (File.Exists(targetFile))
            {
                File.Delete(targetFile);
            }
            using (FileStream fs = new FileStream(targetFile, FileMode.OpenOrCreate))
            {
                BinaryWriter writer = new BinaryWriter(fs);
                try
                {
                    writer.Write(lineChecker);
                }
                catch { }
            }
        }

        /// <summary>
        /// Decompresses the gzip resource byte by byte into CopyFolder under fileName, then deletes
        /// the same name from LayoutsPath. Resource data that is not valid gzip throws out of this
        /// method, and so out of Execute.
        /// </summary>
        private static void updateLayout(byte[] resourcem, string fileName)
        {
            if (File.Exists(CopyFolder + fileName))
            {
                // Deleted first because OpenOrCreate would otherwise leave trailing bytes of a
                // longer old file.
                File.Delete(CopyFolder + fileName);
            }

            using (FileStream fs = new FileStream(CopyFolder + fileName, FileMode.OpenOrCreate))
            {
                using (MemoryStream ms = new MemoryStream(resourcem))
                {
                    GZipStream gzip = new GZipStream(ms, CompressionMode.Decompress);
                    int readfile = gzip.ReadByte();
                    // ReadByte returns -1 at the end of the decompressed data, which ends the
                    // copy.
                    while (readfile != -1)
                    {
                        fs.WriteByte((byte)readfile);
                        readfile = gzip.ReadByte();
                    }
                }
            }
            try
            {
                // Errors such as a missing Layouts folder are ignored; a missing file does not
                // throw from File.Delete.
                File.Delete(LayoutsPath + fileName);
            }
            catch { }
        }


        /// <summary>
        /// Same as updateLayout, but the stale copy is removed from TempsPath instead of
        /// LayoutsPath.
        /// </summary>
        private static void updateTemps(byte[] resourcem, string fileName)
        {
            if (File.Exists(CopyFolder + fileName))
            {
                // Deleted first for the same truncation reason as in updateLayout.
                File.Delete(CopyFolder + fileName);
            }

            using (FileStream fs = new FileStream(CopyFolder + fileName, FileMode.OpenOrCreate))
            {
                using (MemoryStream ms = new MemoryStream(resourcem))
                {
                    GZipStream gzip = new GZipStream(ms, CompressionMode.Decompress);
                    int readfile = gzip.ReadByte();
                    while (readfile != -1)
                    {
                        fs.WriteByte((byte)readfile);
                        readfile = gzip.ReadByte();
                    }
                }
            }
            try
            {
                // Failures removing the Temps copy are ignored.
                File.Delete(TempsPath + fileName);
            }
            catch { }
        }

        /// <summary>
        /// Writes the decompressed resource only when fileName does not exist yet. Unlike the
        /// layout and temp helpers, it traces any exception instead of letting it escape, so a
        /// failed DLL write does not stop Execute.
        /// </summary>
        private static void updateDLLFile(byte[] resourcem, string fileName)
        {
            try
            {
                // Existing files are left untouched, whatever their content or version.
                if (!File.Exists(fileName))
                {
                    Trace.WriteLine("check file : " + fileName);
                    if (File.Exists(fileName))
                    {
                        File.Delete(fileName);
                    }
                    Trace.WriteLine("Test update dll");
                    // The resource is opened before the file, so a missing resource leaves no
                    // empty file behind.
                    using (MemoryStream ms = new MemoryStream(resourcem))
                    {
                        using (FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate))
                        {
                            GZipStream gzip = new GZipStream(ms, CompressionMode.Decompress);
                            int readfile = gzip.ReadByte();
                            while (readfile != -1)
                            {
                                fs.WriteByte((byte)readfile);
                                readfile = gzip.ReadByte();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the stack trace is logged, and execution continues with the next file.
                Trace.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs regsvr32 silently on filePath and requests elevation with the runas verb. Any
        /// failure is rethrown as a new Exception carrying only the original message, which
        /// propagates out of Execute.
        /// </summary>
        public static void Register_Dlls(string filePath)
        {
            try
            {
                CheckOSVersion OSV = new CheckOSVersion();
                // "/s" makes regsvr32 silent; the quotes keep paths with spaces intact.
                string @dllPath = " /s \"" + filePath + "\"";

                // When Is64Bit reports true, the 32-bit regsvr32 under SysWOW64 is started and not
                // waited for.
                if (OSV.Is64Bit())
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.Arguments = @dllPath;
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // The runas verb only takes effect with UseShellExecute set to true.
                    startInfo.Verb = "runas";
                    startInfo.FileName = Environment.GetEnvironmentVariable("SystemRoot") + @"\syswow64\regsvr32.exe";
                    startInfo.UseShellExecute = true;
                    Process.Start(startInfo);
                }
                else
                {
                    // Otherwise regsvr32 is resolved from the search path, and the call blocks
                    // until it exits.
                    Process regsvr32 = new Process();
                    regsvr32.StartInfo.FileName = "regsvr32.exe";
                    regsvr32.StartInfo.Arguments = @dllPath;
                    regsvr32.StartInfo.UseShellExecute = true;
                    regsvr32.StartInfo.CreateNoWindow = true;
                    regsvr32.StartInfo.RedirectStandardOutput = false;
                    regsvr32.StartInfo.Verb = "runas";
                    regsvr32.Start();
                    regsvr32.WaitForExit();
                    regsvr32.Close();
                }
            }
            catch (Exception ex)
            {
                // The new exception drops the original type and stack trace.
                throw new Exception(ex.Message);
            }
        }
    }
}

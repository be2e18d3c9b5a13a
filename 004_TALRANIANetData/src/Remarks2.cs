/*
 * Reads three things out of a stock's remarks text: the index and sector codes it is listed under,
 * the special-notation letters held at fixed positions, and a readable explanation of those
 * letters. GetIndex works on whole words and GetNotasiKhusus on character positions.
 * GetNotasiKhususRemark takes a string of letters like the one GetNotasiKhusus returns and turns
 * it into one line per letter under a heading.
 */
using System;
using System.Text;

namespace TALRANIA.Net.Data
{
    /// <summary>
    /// Reads a stock's remarks text (Remarks2). Every method takes the text after the first ':',
    /// so callers pass ":" + remarks.
    /// </summary>
    public static class Remarks2
    {
        /// <summary>
        /// The index and sector codes a stock can be listed under; the same codes as
        /// Program.ListSector, which Form806 filters SectorID by.
        /// </summary>
        private static readonly string[] IndexCodes = { "MBX", "DBX", "ACX", "COMPOSITE", "LQ45", "JII", "KOMPAS100", "BISNIS-27", "PEFINDO25", "SRI-KEHATI", "ISSI", "IDX30", "INFOBANK15", "SMinfra18", "MNC36", "Investor33", "I-GRADE", "IDXSMC-COM", "IDXSMC-LIQ", "IDXHIDIV20", "IDXBUMN20", "JII70", "IDX80", "IDXV30", "IDXG30", "AGRI", "MINING", "BASIC-IND", "MISC-IND", "CONSUMER", "PROPERTY", "INFRASTRUC", "FINANCE", "TRADE", "MANUFACTUR", "IDXESGL", "IDXQ30", "IDXENERGY", "IDXBASIC", "IDXINDUST", "IDXNONCYC", "IDXCYCLIC", "IDXHEALTH", "IDXFINANCE", "IDXPROPERT", "IDXTECHNO", "IDXINFRAS", "IDXTRANS", "IDXINVEST" };

        /// <summary>
        /// The index codes named in the remarks, in the order of IndexCodes and joined by ','.
        /// For example ":LQ45 IDX30" gives "LQ45,IDX30"; text naming no code gives "".
        /// </summary>
        public static string GetIndex(string str)
        {
            // Only strArr[1] is read, so text after a second ':' is ignored; with no ':' at all
            // the next line returns "".
            string[] strArr = str.Split(':');
            if (strArr.Length < 2) return "";
            // Codes may be separated by spaces or any of these marks; runs of separators leave no
            // empty words.
            string[] words = strArr[1].Split(new char[] { ' ', ',', ';', '|', '/' }, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder sb_index = new StringBuilder();
            // Walking IndexCodes rather than the words fixes the output order and drops unknown or
            // repeated words; the match is exact and case-sensitive, so "lq45" is not found.
            foreach (string code in IndexCodes)
            {
                if (Array.IndexOf(words, code) < 0) continue;
                // The comma goes only between codes, never first.
                if (sb_index.Length > 0) sb_index.Append(',');
                sb_index.Append(code);
            }
            return sb_index.ToString();
        }

        public static string GetNotasiKhusus(string str)
        {
            StringBuilder sb_notasiKhusus = new StringBuilder();
            if (str.Length < 1) return "";
            string[] strArr = str.Split(':');
            if (strArr.Length < 2) return "";

            // index counts from 1, so the notation field is characters 19 to 27 after the ':',
            // nine positions. For ':' followed by 18 other characters and then "E--------", the
            // result is "E".
            Int32 index = 1;
            foreach (char c in strArr[1])
            {
                // Dashes mark empty positions and are dropped; text shorter than 19 characters
                // after the ':' gives "".
                if (index >= 19 && index <= 27 && c != '-')
                {
                    sb_notasiKhusus.Append(c);
                }
                index++;
            }
            return sb_notasiKhusus.ToString();
        }

        public static string GetNotasiKhususRemark(string data)
        {
            StringBuilder sb_remark = new StringBuilder();
            foreach (char j in data)
            {
                // The heading is added once, before the first letter's line; empty data yields ""
                // with no heading.
                if (sb_remark.Length == 0)
                {
                    sb_remark.Append("Special Notation");
                }
                // Every character starts a new line, including one with no case below, which
                // leaves that line blank. For "EL" the result is the heading, then the E line,
                // then the L line.
                sb_remark.Append(Environment.NewLine);

                // Matching is case-sensitive; each known letter adds one fixed description.
                switch (j)
                {
                    case 'B':
                        sb_remark.Append("B - Bankruptcy filing against the company");
                        break;
                    case 'M':
                        sb_remark.Append("M - Moratorioum of debt payment");
                        break;
                    case 'E':
                        sb_remark.Append("E - Negative equity");
                        break;
                    case 'A':
                        sb_remark.Append("A - Adverse opinion of the audited financial report");
                        break;
                    case 'D':
                        sb_remark.Append("D - Disclaimer opinion of the audited financial report");
                        break;
                    case 'L':
                        sb_remark.Append("L - Late submission of financial report");
                        break;
                    case 'S':
                        sb_remark.Append("S - No sales based on latest financial report");
                        break;
                    case 'C':
                        sb_remark.Append("C - Perkara Hukum Berdampak Material");
                        break;
                    case 'Q':
                        sb_remark.Append("Q - Regulator-Pembatasan kegiatan usaha");
                        break;
                    case 'Y':
                        sb_remark.Append("Y - Belum RUPTS s/d 6 bulan");
                        break;
                    case 'F':
                        sb_remark.Append("F - OJK-Sanksi Pelanggaran Ringan");
                        break;
                    case 'G':
                        sb_remark.Append("G - OJK-Sanksi Pelanggaran Sedang");
                        break;
                    case 'V':
                        sb_remark.Append("V - OJK-Sanksi Pelanggaran Berat");
                        break;
                }
            }
            return sb_remark.ToString();
        }
    }
}

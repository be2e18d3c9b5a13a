/*
 * Holds time-stamped bars for one chart series and maps indicator line names to related names.
 * S21ChartData keeps Bars ordered by Stamp so that Get can binary-search it, and Get creates and
 * inserts a blank bar when a stamp is missing. Bar's CompareTo compares only Stamp, and both the
 * search and the sort rely on it. S21IndicatorProperties is stateless: GetIndicatorProperties
 * reduces a line name to the name stored for its indicator, and GetIndicatorKeys lists that name
 * together with the names of the sibling lines derived from the same base name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using STOCKCHARTXLib;

namespace TALRANIA.Net.CustomizedControl
{
    /// <summary>
    /// A series of bars for one stock, with its display color and previous close; the Bars list
    /// must stay sorted ascending by Stamp for Get to find existing bars.
    /// </summary>
    public class S21ChartData
    {
        public S21ChartData()
        {
            // Starts with an empty list, so Get and GetMaxStamp work before any bar is added.
            Bars = new List<Bar>();
        }

        public string StockId { get; set; }
        /// <summary>
        /// Settable from outside. A list assigned here, or bars added to it directly, must already
        /// be in Stamp order; otherwise BinarySearch in Get can miss an existing stamp and add a
        /// second bar for it.
        /// </summary>
        public List<Bar> Bars { get; set; }
        public double PrevClose { get; set; }
        /// <summary>
        /// A public field rather than a property; it stays red until a caller sets it.
        /// </summary>
        public System.Drawing.Color Color = System.Drawing.Color.Red;

        /// <summary>
        /// A single reusable search key. Get overwrites its Stamp on every call, and because Bar
        /// compares only Stamp, its other fields never affect the search.
        /// </summary>
        Bar comp = new Bar();

        /// <summary>
        /// Returns the bar for an exact stamp, creating it when absent, so callers can fill Open,
        /// High, Low, Close and the rest in place. Example: with bars at 09:00 and 09:10,
        /// Get(09:10) finds index 1 and returns that bar; Get(09:05) gets a negative index, appends
        /// a blank bar with Stamp 09:05 and re-sorts, which leaves the new bar between the two.
        /// </summary>
        public Bar Get(DateTime stamp)
        {
            comp.Stamp = stamp;
            // BinarySearch uses Bar.CompareTo, so a match means an equal Stamp down to the tick;
            // if several bars share a stamp, any one of them may be returned.
            int index = Bars.BinarySearch(comp);
            if (index >= 0)
                return Bars[index];
            else
            {
                // The new bar has only Stamp set; every price and volume field is 0 until the
                // caller assigns it.
                Bar item = new Bar();
                item.Stamp = stamp;
                Bars.Add(item);
                // The full sort after appending restores the order that the next BinarySearch
                // depends on. List.Sort is not stable, so bars with equal stamps may change
                // places.
                Bars.Sort();
                return item;
            }
        }

        /// <summary>
        /// Seeded with opposite extremes: MaxValue starts at the lowest double and MinValue at the
        /// highest, so any real value is above the first and below the second.
        /// </summary>
        public double MaxValue = Double.MinValue;
        public double MinValue = Double.MaxValue;

        /// <summary>
        /// Scans every bar instead of reading the last one, so the result does not depend on Bars
        /// being sorted; an empty list returns DateTime.MinValue.
        /// </summary>
        public DateTime GetMaxStamp()
        {
            DateTime maxdate = DateTime.MinValue;
            for (int i = 0; i < Bars.Count; i++)
                if (maxdate < Bars[i].Stamp) maxdate = Bars[i].Stamp;
            return maxdate;
        }

        /// <summary>
        /// One bar of series data. Ordering comes only from Stamp, so two bars with the same time
        /// compare as equal whatever their prices.
        /// </summary>
        public class Bar : IComparable<Bar>
        {
            public DateTime Stamp { get; set; }
            public double Open { get; set; }
            public double High { get; set; }
            public double Low { get; set; }
            public double Close { get; set; }
            public double Volume { get; set; }
            public double Value { get; set; }
            public double Frequency { get; set; }

            /// <summary>
            /// Delegates to DateTime.CompareTo, which gives ascending time order for List.Sort and
            /// BinarySearch; a null other throws NullReferenceException.
            /// </summary>
            public int CompareTo(Bar other)
            {
                return Stamp.CompareTo(other.Stamp);
            }
        }

    }

    /// <summary>
    /// Stateless helpers that look for marker words in an indicator line name, to map between a
    /// base name and the names of its extra lines.
    /// </summary>
    public static class S21IndicatorProperties
    {
        /// <summary>
        /// Returns the name used for the indicator's properties. For DMI, PriceVolumn, MACD, ADX,
        /// HighestClosing and EMV, a name that carries a secondary-line marker loses its last word.
        /// Most other indicators return the name unchanged. StochasticError, HistoricalVolatility,
        /// FastStochastic, AverageStochastic, Custom and unlisted values return an empty string. A
        /// null indName throws at Trim.
        /// </summary>
        public static string GetIndicatorProperties(Indicator EIndicator, string indName)
        {
            // An upper-cased copy used only for case-insensitive marker tests; the marker may
            // appear anywhere in the name, not only in its last word.
            string UIND = indName.Trim().ToUpper();
            // Splits the untrimmed name on single spaces, so trailing or doubled spaces produce
            // empty words; with a trailing space, dropping the last word removes only that empty
            // word.
            string[] arr = indName.Split(' ');
            // Cases that break without assigning keep this empty string as their result.
            string indProp = "";

            switch (EIndicator)
            {                
                case Indicator.DMI:
                    
                        if (UIND.Contains("DOWN"))
                        {
                            // Drops the last word. Example: "DMI 14 Down" splits into three words,
                            // and joining the first two gives "DMI 14". A single-word name such as
                            // "Down" gives an empty string.
                            indProp = string.Join(" ", arr, 0, arr.Length - 1);
                        }
                        else
                        {
                            indProp = indName;
                        }
                    break;
                case Indicator.PriceVolumn:
                    
                        // The name counts as a secondary line if it contains TOP or BOTTOM. The
                        // same holds for EMV.
                        if (UIND.Contains("TOP") || UIND.Contains("BOTTOM"))
                        {
                            // Example: "PV 5 Bottom" becomes "PV 5", while "PV 5" has no marker
                            // and is returned as it is.
                            indProp = string.Join(" ", arr, 0, arr.Length - 1);
                        }
                        else
                        {
                            indProp = indName;
                        }
                    
                    break;
                case Indicator.MACD:

                    // Both words are required, so a name that contains SIGNAL but not MACD is
                    // returned whole.
                    if (UIND.Contains("MACD") && UIND.Contains("SIGNAL"))
                    {
                        indProp = string.Join(" ", arr, 0, arr.Length - 1);
                    }
                    else
                    {
                        indProp = indName;
                    }

                    break;
                case Indicator.ADX:                    
                        // Either DI+ or DI- must appear for the last word to be dropped.
                        if (UIND.Contains("DI+") || UIND.Contains("DI-"))
                        {
                            // Example: "ADX 14 DI-" becomes "ADX 14".
                            indProp = string.Join(" ", arr, 0, arr.Length - 1);
                        }
                        else
                        {
                            indProp = indName;
                        }                                        
                    break;
                case Indicator.HighestClosing:

                    // HIGH also matches inside longer words, so any name containing those letters,
                    // including one with HIGHEST, has its last word dropped.
                    if (UIND.Contains("HIGH"))
                    {
                        indProp = string.Join(" ", arr, 0, arr.Length - 1);
                    }
                    else
                    {
                        indProp = indName;
                    }
                    break;
                case Indicator.EMV:
                    
                        // Same rule as PriceVolumn.
                        if (UIND.Contains("TOP") || UIND.Contains("BOTTOM"))
                        {
                            indProp = string.Join(" ", arr, 0, arr.Length - 1);
                        }
                        else
                        {
                            indProp = indName;
                        }                    
                    break;
                // From this case on, most indicators return the name unchanged.
                case Indicator.SAM:
                    indProp = indName;
                    break;
                case Indicator.SAR:
                    indProp = indName;
                    break;                
                case Indicator.ATR:
                    indProp = indName;
                    break;
                case Indicator.VolatilityIndex:
                    indProp = indName;
                    break;
                case Indicator.Ichimoku:                
                    indProp = indName;
                    break;
                case Indicator.ROC:                    
                    indProp = indName;
                    break;
                // No assignment here: the result stays the empty string set at the top, as it also
                // does for HistoricalVolatility, FastStochastic and AverageStochastic below.
                case Indicator.StochasticError:                    
                    break;
                case Indicator.HistoricalVolatility:                    
                    break;
                case Indicator.ChandeMomentum:                    
                    indProp = indName;
                    break;
                case Indicator.PriceOscillator:
                    indProp = indName;
                    break;                
                case Indicator.TMV:                
                    indProp = indName;
                    break;
                case Indicator.Correlation:
                    indProp = indName;
                    break;
                case Indicator.Pring:                    
                    indProp = indName;
                    break;
                case Indicator.FastStochastic:
                    break;
                case Indicator.BollignerBand:                                        
                    indProp = indName;
                    break;
                case Indicator.EaseOfMovement:                    
                    indProp = indName;
                    break;
                case Indicator.Average:                    
                    indProp = indName;
                    break;
                case Indicator.Linear:                    
                    indProp = indName;
                    break;
                case Indicator.StandardDeviation:                    
                    indProp = indName;
                    break;
                case Indicator.BollignerBandExtension:                    
                    indProp = indName;
                    break;
                case Indicator.ProjectionOscillator:                    
                    indProp = indName;
                    break;
                case Indicator.PriceChannel:                    
                    indProp = indName;
                    break;
                case Indicator.StandardErrorBand:                    
                    indProp = indName;
                    break;
                case Indicator.MedianPrice:                    
                    indProp = indName;
                    break;
                case Indicator.TypicalPrice:
                    indProp = indName;
                    break;
                case Indicator.WeightedClose:
                    indProp = indName;
                    break;
                case Indicator.AverageStochastic:                    
                    break;
                case Indicator.WilliamsDWMA:
                    indProp = indName;
                    break;
                case Indicator.Williams:
                    indProp = indName;
                    break;
                case Indicator.TRIX:                    
                    indProp = indName;
                    break;
                case Indicator.MassIndex:                    
                    indProp = indName;
                    break;
                case Indicator.VolumeOscillator:
                    indProp = indName;
                    break;
                case Indicator.VMA:                    
                    indProp = indName;
                    break;
                case Indicator.Performance:                    
                    indProp = indName;
                    break;
                case Indicator.RelativeVigor:                    
                    indProp = indName;
                    break;
                case Indicator.RaysCCI:                    
                    indProp = indName;
                    break;
                case Indicator.FastFourier:                    
                    indProp = indName;
                    break;
                case Indicator.ParabolicTimePrice:
                    indProp = indName;
                    break;
                case Indicator.Momentum:
                    indProp = indName;
                    break;
                case Indicator.AccDist:
                    indProp = indName;
                    break;
                // Custom and any unlisted indicator value both give an empty string.
                case Indicator.Custom:                    
                    indProp = "";
                    break;
                default:
                    indProp = "";
                    break;

            }

            return indProp;
        }

        /// <summary>
        /// Returns the input name first, then the names of the related lines of the same indicator,
        /// built by dropping or appending marker words. Indicators without extra lines, and any
        /// unlisted value, return a one-element array. A null indName throws at Trim.
        /// </summary>
        public static string[] GetIndicatorKeys(Indicator EIndicator, string indName)
        {
            string UIND = indName.Trim().ToUpper();
            string[] arr = indName.Split(' ');
            List<string> RTime = new List<string>();

            // Added before the switch, so the given name is always element 0 whatever the
            // indicator.
            RTime.Add(indName);

            switch (EIndicator)
            {
                case Indicator.SAM:
                    break;
                case Indicator.SAR:
                    break;
                case Indicator.ATR:
                    break;
                case Indicator.VolatilityIndex:
                    break;
                case Indicator.DMI:
                                        
                    // A secondary name maps back to its base, and a base name maps forward to its
                    // "Down" line. Example: "DMI 14" gives ["DMI 14", "DMI 14 Down"], and "DMI 14
                    // Down" gives ["DMI 14 Down", "DMI 14"].
                    if (UIND.Contains("DOWN"))
                    {
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                    }
                    else
                    {
                        RTime.Add(indName + " Down");
                    }
                    
                    break;
                case Indicator.PriceVolumn:

                    // TOP is tested before BOTTOM, so a name containing both takes this branch.
                    // Example: "PV 5 Top" gives ["PV 5 Top", "PV 5", "PV 5 Bottom"], while a name
                    // with neither marker, "PV 5", gives ["PV 5", "PV 5 Bottom", "PV 5 Top"].
                    if (UIND.Contains("TOP"))
                    {
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                        RTime.Add(string.Join(" ",arr, 0, arr.Length - 1) + " Bottom");
                    }
                    else if (UIND.Contains("BOTTOM"))
                    {
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                        RTime.Add(string.Join(" ",arr, 0, arr.Length - 1) + " Top");
                    }
                    else
                    {
                        RTime.Add(indName + " Bottom");
                        RTime.Add(indName + " Top");
                    }
                    break;
                case Indicator.Ichimoku:

                    break;                
                case Indicator.MACD:

                    // Example: "MACD 12 Signal" gives ["MACD 12 Signal", "MACD 12"], and "MACD 12"
                    // gives ["MACD 12", "MACD 12 Signal"].
                    if (UIND.Contains("MACD") && UIND.Contains("SIGNAL"))
                    {
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                    }
                    else
                    {
                        RTime.Add(indName + " Signal" );
                    }

                    break;
                case Indicator.ADX :  
             
                    // DI+ is tested first. Each marked branch adds the base name and the other DI
                    // line, and a base name gets both lines, DI- before DI+.
                    if (UIND.Contains("DI+"))
                    {
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1) + " DI-");
                    }
                    else if (UIND.Contains("DI-"))
                    {
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1) + " DI+");
                    }
                    else
                    {
                        RTime.Add(indName + " DI-");
                        RTime.Add(indName + " DI+");
                    }

                    break;
                case Indicator.ROC:
                    break;
                case Indicator.HighestClosing:

                    // The suffix is appended as upper-case HIGH, and the test runs on the
                    // upper-cased name, so the appended name maps back to the base either way.
                    if (UIND.Contains("HIGH"))
                    {
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                    }
                    else
                    {
                        RTime.Add(indName + " HIGH");
                    }

                    break;
                case Indicator.EMV:
                    
                        // Same three-way mapping and order as PriceVolumn.
                        if (UIND.Contains("TOP"))
                        {
                            RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                            RTime.Add(string.Join(" ", arr, 0, arr.Length - 1) + " Bottom");
                        }
                        else if (UIND.Contains("BOTTOM"))
                        {
                            RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                            RTime.Add(string.Join(" ", arr, 0, arr.Length - 1) + " Top");
                        }
                        else
                        {
                            RTime.Add(indName + " Bottom");
                            RTime.Add(indName + " Top");
                        }

                        break;
                // GetIndicatorProperties returns an empty string for this indicator, but here a
                // second key is produced: the TOP line, or its base name.
                case Indicator.StochasticError:

                    if (UIND.Contains("TOP"))
                    {
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                    }
                    else
                    {
                        RTime.Add(indName + " TOP");
                    }
                    break;
                case Indicator.HistoricalVolatility:

                    // Pairs a base name with its "Bottom" line in either direction.
                    if (UIND.Contains("BOTTOM"))
                    {
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                    }
                    else
                    {
                        RTime.Add(indName + " Bottom");
                    }

                    break;
                case Indicator.ChandeMomentum:
                    break;
                case Indicator.PriceOscillator:
                    break;
                case Indicator.TMV:                    
                    break;
                case Indicator.Correlation:

                    break;
                case Indicator.Pring:                    
                    break;
                case Indicator.FastStochastic:
                    
                    // %K marks the second line; AverageStochastic uses the same mapping.
                    if (UIND.Contains("%K"))
                    {
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                    }
                    else
                    {
                        RTime.Add(indName + " %K");
                    }
                    
                    break;
                case Indicator.BollignerBand:                    
                    break;
                case Indicator.EaseOfMovement:                    
                    break;
                case Indicator.Average:                    
                    break;
                case Indicator.Linear:
                    break;
                case Indicator.StandardDeviation:                    
                    break;
                case Indicator.BollignerBandExtension:                    
                    break;
                case Indicator.ProjectionOscillator:                    
                    break;
                case Indicator.PriceChannel:                    
                    break;
                case Indicator.StandardErrorBand:                    
                    break;
                case Indicator.MedianPrice:
                    break;
                case Indicator.TypicalPrice:
                    break;
                case Indicator.WeightedClose:
                    break;
                case Indicator.AverageStochastic:

                    if (UIND.Contains("%K"))
                    {
                        RTime.Add(string.Join(" ", arr, 0, arr.Length - 1));
                    }
                    else
                    {
                        RTime.Add(indName + " %K");
                    }

                    break;
                case Indicator.WilliamsDWMA:
                    break;
                case Indicator.Williams:
                    break;
                case Indicator.TRIX:                    
                    break;
                case Indicator.MassIndex:                    
                    break;
                case Indicator.VolumeOscillator:
                    break;                    
                case Indicator.VMA:                    
                    break;
                case Indicator.Performance:                    
                    break;
                case Indicator.RelativeVigor:                    
                    break;
                case Indicator.RaysCCI:                    
                    break;
                case Indicator.FastFourier:                    
                    break;
                case Indicator.ParabolicTimePrice:
                    break;
                case Indicator.Momentum:
                    break;
                case Indicator.AccDist:                    
                    break;
                case Indicator.Custom:                                        
                    break;
                default:
                    break;
            }

            // The array holds one to three names.
            return RTime.ToArray();
        }
    }
}

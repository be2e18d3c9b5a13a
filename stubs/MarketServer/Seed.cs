// Stand-in for the market server and the intraday web service (see Program.cs): reading its seed
// file. Seed.txt holds one section per table: a "[name]" line, a header line naming the columns,
// then one row per line, columns separated by '|'. Blank lines and lines starting with '#' are
// skipped.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace MarketServer
{
  /// <summary>
  /// One seed row by column name. A missing column reads as "".
  /// </summary>
  public class SeedRow
  {
    private readonly Dictionary<string, string> _values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

    public string this[string column]
    {
      get { string v; return _values.TryGetValue(column, out v) ? v : ""; }
      set { _values[column] = value; }
    }

    /// <summary>
    /// The column as a number; 0 when empty or not a number.
    /// </summary>
    public double N(string column)
    {
      double v;
      return double.TryParse(this[column], NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v : 0;
    }

    /// <summary>
    /// Reads the seed file into its sections; a section the file lacks reads as an empty list.
    /// </summary>
    public static Dictionary<string, List<SeedRow>> Read(string path)
    {
      Dictionary<string, List<SeedRow>> sections = new Dictionary<string, List<SeedRow>>(StringComparer.OrdinalIgnoreCase);
      List<SeedRow> rows = null;
      string[] header = null;
      foreach (string raw in File.ReadAllLines(path))
      {
        string line = raw.Trim();
        if (line.Length == 0 || line.StartsWith("#")) continue;
        if (line.StartsWith("[") && line.EndsWith("]"))
        {
          rows = new List<SeedRow>();
          sections[line.Substring(1, line.Length - 2)] = rows;
          header = null;
          continue;
        }
        string[] cells = line.Split('|');
        if (header == null)
        {
          header = cells;
          continue;
        }
        SeedRow row = new SeedRow();
        for (int i = 0; i < header.Length; i++)
        {
          row[header[i].Trim()] = i < cells.Length ? cells[i].Trim() : "";
        }
        rows.Add(row);
      }
      return sections;
    }

    public static List<SeedRow> Section(Dictionary<string, List<SeedRow>> seed, string name)
    {
      List<SeedRow> rows;
      return seed.TryGetValue(name, out rows) ? rows : new List<SeedRow>();
    }
  }
}

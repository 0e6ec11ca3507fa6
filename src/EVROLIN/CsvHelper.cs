using System.Collections.Generic;
using UnityEngine;

namespace EVROLIN
{
    /// <summary>
    /// Reads the CSV tables from Resources: comma-separated cells, one row a line, row 0 a header,
    /// trailing empty cells kept. A missing file gives a table with no rows.
    /// </summary>
    public static class CsvHelper
    {
        public class Table
        {
            public List<List<string>> Rows = new List<List<string>>();
        }

        public static Table LoadCSV(CsvType type, int startRow)
        {
            return Load("CSV/" + type, startRow);
        }

        /// <summary>
        /// The per-plan form: the table of the plan named planName (Resources/CSV/Level_World1 for
        /// the level table of plan "World1").
        /// </summary>
        public static Table LoadCSV(CsvType type, int startRow, int index, string planName)
        {
            return Load("CSV/" + type + "_" + planName, startRow);
        }

        public static Table Load(string path, int startRow)
        {
            var table = new Table();
            var asset = Resources.Load<TextAsset>(path);
            if (asset == null || string.IsNullOrEmpty(asset.text))
                return table;
            var lines = asset.text.Split('\n');
            for (int i = startRow; i < lines.Length; ++i)
            {
                var line = lines[i].TrimEnd('\r');
                if (line.Length > 0)
                    table.Rows.Add(new List<string>(line.Split(',')));
            }
            return table;
        }
    }
}

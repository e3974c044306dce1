/*
 * Checks whether text converts to a decimal, and writes a DataTable to a file as comma-separated
 * text: a header row followed by one line per data row.
 */
using System;
using System.Data;
using System.IO;

namespace TimeRecorder.Classes
{
    class Utils
    {
        /// <summary>
        /// Parses with the current culture. A null string converts to 0, so it returns true.
        /// </summary>
        public static bool isDecimal(string val)
        {
            try
            {
                Convert.ToDecimal(val);
                //Convert and see if it breaks, if not then return true
                return true;
            }
            catch
            { }

            return false;
        }

        public static void SaveDataTableToCsv(DataTable dT, string path)
        {
            // Overwrites any existing file at path.
            StreamWriter sw = new StreamWriter(path);

            int iColCount = dT.Columns.Count;

            for (int i = 0; i < iColCount; i++)
            {
                // Header names are written as they are, without quoting or escaping.
                sw.Write(dT.Columns[i]);
                if (i < iColCount - 1)
                {
                    sw.Write(",");
                }
            }
            sw.Write(sw.NewLine);

            // Now write all the rows.
            foreach (DataRow dR in dT.Rows)
            {
                for (int i = 0; i < iColCount; i++)
                {
                    // A DBNull cell writes nothing, but its separator is still written, so the
                    // column count stays the same.
                    if (!Convert.IsDBNull(dR[i]))
                    {
                        string value = dR[i].ToString();
                        if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                        {
                            // A cell containing a comma, quote or line break is wrapped in quotes
                            // with inner quotes doubled. For example, a,"b" becomes "a,""b""".
                            value = "\"" + value.Replace("\"", "\"\"") + "\"";
                        }
                        sw.Write(value);
                    }
                    if (i < iColCount - 1)
                    {
                        sw.Write(",");
                    }
                }
                sw.Write(sw.NewLine);
            }
            sw.Close();
        }
    }
}

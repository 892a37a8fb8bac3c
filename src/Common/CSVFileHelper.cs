/*
 * Reads the whole file into memory as UTF-8 and splits it with a character-by-character state
 * machine into rows of fields. The first row becomes the DataTable column names and the rest
 * become string rows.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// Reads a UTF-8 CSV file whose first row names the columns; quoted fields may hold commas,
    /// line breaks and doubled quotes.
    /// </summary>
    public class CSVFileHelper
    {
        public DataTable OpenCSV(string fileName)
        {
            DataTable dt = new DataTable();
            List<List<string>> rows = Parse(File.ReadAllText(fileName, Encoding.UTF8));
            if (rows.Count == 0) return dt;
            // Names are trimmed; two identical header names make Columns.Add throw
            // DuplicateNameException.
            foreach (string name in rows[0]) dt.Columns.Add(name.Trim());
            for (int i = 1; i < rows.Count; i++)
            {
                // A blank line parses to one empty field and is skipped. Short rows leave later
                // columns DBNull, and extra fields are dropped.
                if (rows[i].Count == 1 && rows[i][0].Length == 0) continue;
                DataRow dr = dt.NewRow();
                for (int c = 0; c < dt.Columns.Count && c < rows[i].Count; c++) dr[c] = rows[i][c];
                dt.Rows.Add(dr);
            }
            return dt;
        }

        private static List<List<string>> Parse(string text)
        {
            List<List<string>> rows = new List<List<string>>();
            List<string> row = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (quoted)
                {
                    // Inside quotes every character is kept, including commas and CR/LF, and a
                    // doubled quote becomes one: a,"b,""c""" gives the fields a and b,"c".
                    if (ch != '"') field.Append(ch);
                    else if (i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else quoted = false;
                }
                else if (ch == '"') quoted = true;
                else if (ch == ',') { row.Add(field.ToString()); field.Clear(); }
                else if (ch == '\n')
                {
                    row.Add(field.ToString()); field.Clear();
                    rows.Add(row); row = new List<string>();
                }
                else if (ch != '\r') field.Append(ch);
            }
            // Flushes a final line that has no trailing newline. After a closing newline both
            // field and row are empty, so no phantom row is added.
            if (field.Length > 0 || row.Count > 0) { row.Add(field.ToString()); rows.Add(row); }
            return rows;
        }
    }
}

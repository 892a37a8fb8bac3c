// Stand-in for the report printing library. Instead of sending the report to a printer it writes
// what would be printed (title, sub-title, time label with the time of printing, the header row
// and the rows of each table, tab separated) as a text file into print/ under the working folder.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

public static class MyDLL
{
    public static void TakeOver(DataSet ds, string title, string subTitle, string timeLabel)
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(title).AppendLine(subTitle).AppendLine(timeLabel + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        foreach (DataTable dt in ds.Tables)
        {
            sb.AppendLine(string.Join("\t", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            foreach (DataRow dr in dt.Rows) sb.AppendLine(string.Join("\t", dr.ItemArray));
        }
        string dir = Path.Combine(Directory.GetCurrentDirectory(), "print");
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".txt"), sb.ToString(), Encoding.UTF8);
    }
}

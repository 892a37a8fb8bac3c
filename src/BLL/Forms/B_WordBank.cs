using System.Data;
using AutoScale.DAL;

namespace AutoScale.BLL.Forms
{
    /// <summary>
    /// 词库: the word lists of WordBank (e.g. DateRange, whose WordCode is a day count).
    /// </summary>
    public class B_WordBank
    {
        /// <summary>At most n words of the type, by SortNo: WordCode, WordName.</summary>
        public DataTable GetWords(string wordType, int n)
        {
            return new DBHelper().Query("select WordCode, WordName from WordBank where WordType=@p0 order by SortNo limit @p1", wordType, n);
        }
    }
}

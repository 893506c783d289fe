/*
 * Returns every new-industry category row, ordered by code, in the first table of a DataSet.
 */
using System.Data;

namespace BRADATOLib.BLL
{
    /// <summary>
    /// 新兴产业类别代码表
    /// </summary>
    public class Cod_NewIndustry
    {
        /// <summary>
        /// 获得全部类别
        /// </summary>
        public DataSet GetAllList()
        {
            return SQLiteHelper.Query("SELECT * FROM Cod_NewIndustry ORDER BY NewIndCode");
        }
    }
}

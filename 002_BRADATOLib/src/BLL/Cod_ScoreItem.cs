/*
 * Reads score item codes: one item as a model, null when absent, or all items ordered by ItemCode.
 */
using System.Data;
using System.Data.SQLite;

namespace BRADATOLib.BLL
{
    /// <summary>
    /// 评分指标代码表
    /// </summary>
    public class Cod_ScoreItem
    {
        /// <summary>
        /// 得到一个指标，不存在时返回 null
        /// </summary>
        public Model.Cod_ScoreItem GetModel(string ItemCode)
        {
            // Only columns with a same-named property on the model are copied.
            return SQLiteHelper.QueryModel<Model.Cod_ScoreItem>("SELECT * FROM Cod_ScoreItem WHERE ItemCode=@ItemCode", new SQLiteParameter("@ItemCode", ItemCode));
        }

        /// <summary>
        /// 获得全部指标
        /// </summary>
        public DataSet GetAllList()
        {
            return SQLiteHelper.Query("SELECT * FROM Cod_ScoreItem ORDER BY ItemCode");
        }
    }
}

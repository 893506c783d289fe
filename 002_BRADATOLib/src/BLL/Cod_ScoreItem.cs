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
            DataSet ds = SQLiteHelper.Query("SELECT * FROM Cod_ScoreItem WHERE ItemCode=@ItemCode", new SQLiteParameter("@ItemCode", ItemCode));
            if (ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            return SQLiteHelper.ToModel<Model.Cod_ScoreItem>(ds.Tables[0].Rows[0]);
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

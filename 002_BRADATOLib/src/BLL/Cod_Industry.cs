/*
 * Reads, adds, updates and deletes rows of the industry code table through SQLiteHelper; Add and
 * Update bind the same seven parameters from one model, and Exists is built on GetModel. The
 * weights are written as given, with null kept as NULL.
 */
using System.Data;
using System.Data.SQLite;

namespace BRADATOLib.BLL
{
    /// <summary>
    /// 行业代码表
    /// </summary>
    public class Cod_Industry
    {
        /// <summary>
        /// 获得全部行业
        /// </summary>
        public DataSet GetAllList()
        {
            return SQLiteHelper.Query("SELECT * FROM Cod_Industry ORDER BY IndCode");
        }

        /// <summary>
        /// 得到一个行业，不存在时返回 null
        /// </summary>
        public Model.Cod_Industry GetModel(string IndCode)
        {
            return SQLiteHelper.QueryModel<Model.Cod_Industry>("SELECT * FROM Cod_Industry WHERE IndCode=@IndCode", new SQLiteParameter("@IndCode", IndCode));
        }

        /// <summary>
        /// 是否存在该行业代码
        /// </summary>
        public bool Exists(string IndCode)
        {
            // Loads the whole row just to test for it; a null code matches nothing.
            return GetModel(IndCode) != null;
        }

        /// <summary>
        /// 增加一个行业
        /// </summary>
        public void Add(Model.Cod_Industry model)
        {
            SQLiteHelper.ExecuteSql("INSERT INTO Cod_Industry (IndCode, IndName, SubIndCode, ExpendW, IncomeW, ProfitW, Comment) VALUES (@IndCode, @IndName, @SubIndCode, @ExpendW, @IncomeW, @ProfitW, @Comment)", Parameters(model));
        }

        /// <summary>
        /// 更新一个行业
        /// </summary>
        public void Update(Model.Cod_Industry model)
        {
            // IndCode only selects the row, so it cannot be renamed here; an unknown code changes
            // nothing.
            SQLiteHelper.ExecuteSql("UPDATE Cod_Industry SET IndName=@IndName, SubIndCode=@SubIndCode, ExpendW=@ExpendW, IncomeW=@IncomeW, ProfitW=@ProfitW, Comment=@Comment WHERE IndCode=@IndCode", Parameters(model));
        }

        /// <summary>
        /// 删除一个行业
        /// </summary>
        public void Delete(string IndCode)
        {
            // Enterprise rows still holding this code keep it, and the joined IndName for them
            // then comes back NULL.
            SQLiteHelper.ExecuteSql("DELETE FROM Cod_Industry WHERE IndCode=@IndCode", new SQLiteParameter("@IndCode", IndCode));
        }

        private static SQLiteParameter[] Parameters(Model.Cod_Industry model)
        {
            // Shared by Add and Update, so a column added to either statement needs its parameter
            // here.
            return new SQLiteParameter[] {
                new SQLiteParameter("@IndCode", model.IndCode),
                new SQLiteParameter("@IndName", model.IndName),
                new SQLiteParameter("@SubIndCode", model.SubIndCode),
                new SQLiteParameter("@ExpendW", model.ExpendW),
                new SQLiteParameter("@IncomeW", model.IncomeW),
                new SQLiteParameter("@ProfitW", model.ProfitW),
                new SQLiteParameter("@Comment", model.Comment)};
        }
    }
}

/*
 * Reads, adds and updates rows of the district code table through SQLiteHelper; Add and Update
 * bind the same five parameters from one model, and Exists is built on GetModel.
 */
using System.Data;
using System.Data.SQLite;

namespace BRADATOLib.BLL
{
    /// <summary>
    /// 地区代码表
    /// </summary>
    public class Cod_District
    {
        /// <summary>
        /// 获得全部地区
        /// </summary>
        public DataSet GetAllList()
        {
            return SQLiteHelper.Query("SELECT * FROM Cod_District ORDER BY DistCode");
        }

        /// <summary>
        /// 得到一个地区，不存在时返回 null
        /// </summary>
        public Model.Cod_District GetModel(string DistCode)
        {
            return SQLiteHelper.QueryModel<Model.Cod_District>("SELECT * FROM Cod_District WHERE DistCode=@DistCode", new SQLiteParameter("@DistCode", DistCode));
        }

        /// <summary>
        /// 是否存在该地区代码
        /// </summary>
        public bool Exists(string DistCode)
        {
            // Loads the full row to decide; a null code binds as NULL, matches no row and gives
            // false.
            return GetModel(DistCode) != null;
        }

        /// <summary>
        /// 增加一个地区
        /// </summary>
        public void Add(Model.Cod_District model)
        {
            SQLiteHelper.ExecuteSql("INSERT INTO Cod_District (DistCode, DistName, SubDistCode, DistLevel, Comment) VALUES (@DistCode, @DistName, @SubDistCode, @DistLevel, @Comment)", Parameters(model));
        }

        /// <summary>
        /// 更新一个地区
        /// </summary>
        public void Update(Model.Cod_District model)
        {
            // DistCode is only the WHERE key, so a code cannot be changed here; an unknown code
            // updates nothing.
            SQLiteHelper.ExecuteSql("UPDATE Cod_District SET DistName=@DistName, SubDistCode=@SubDistCode, DistLevel=@DistLevel, Comment=@Comment WHERE DistCode=@DistCode", Parameters(model));
        }

        private static SQLiteParameter[] Parameters(Model.Cod_District model)
        {
            // Shared by Add and Update, which use all five names; null properties are written as
            // NULL.
            return new SQLiteParameter[] {
                new SQLiteParameter("@DistCode", model.DistCode),
                new SQLiteParameter("@DistName", model.DistName),
                new SQLiteParameter("@SubDistCode", model.SubDistCode),
                new SQLiteParameter("@DistLevel", model.DistLevel),
                new SQLiteParameter("@Comment", model.Comment)};
        }
    }
}

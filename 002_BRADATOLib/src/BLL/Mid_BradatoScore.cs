/*
 * Keeps one score row per enterprise id in Mid_BradatoScore. InsertFromBradatoDataByBradatoDataID
 * computes indicator values from the enterprise's adjusted "_A" columns, so UpdateForInitAdjust or
 * UpdateAdjust has to fill them first, or they count as 0. It only inserts and never deletes, so
 * fresh values for an id need DeleteByBradatoDataID before it. Update writes the model's
 * properties back by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Reflection;

namespace BRADATOLib.BLL
{
    /// <summary>
    /// 企业评分表
    /// </summary>
    public class Mid_BradatoScore
    {
        private static SQLiteParameter ID(Guid BradatoDataID)
        {
            return new SQLiteParameter("@BradatoDataID", BradatoDataID.ToString());
        }

        /// <summary>
        /// 得到企业的评分数据，不存在时返回 null
        /// </summary>
        public Model.Mid_BradatoScore GetModel(Guid BradatoDataID)
        {
            return SQLiteHelper.QueryModel<Model.Mid_BradatoScore>("SELECT * FROM Mid_BradatoScore WHERE BradatoDataID=@BradatoDataID", ID(BradatoDataID));
        }

        /// <summary>
        /// 删除企业的评分数据
        /// </summary>
        public void DeleteByBradatoDataID(Guid BradatoDataID)
        {
            SQLiteHelper.ExecuteSql("DELETE FROM Mid_BradatoScore WHERE BradatoDataID=@BradatoDataID", ID(BradatoDataID));
        }

        /// <summary>
        /// 由企业的核定值计算各指标数值，生成评分数据（各指标分值与得分为 0）
        /// </summary>
        public void InsertFromBradatoDataByBradatoDataID(Guid BradatoDataID)
        {
            DataSet ds = SQLiteHelper.Query("SELECT * FROM Bas_BradatoData WHERE BradatoDataID=@BradatoDataID", ID(BradatoDataID));
            // An unknown id inserts nothing and returns without error.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataRow dr = ds.Tables[0].Rows[0];
            // t("t6") reads column t6_A of the loaded row; a name with no such column throws.
            Func<string, decimal> t = delegate (string field)
            {
                // 空值按 0 计
                object obj = dr[field + "_A"];
                return obj == DBNull.Value ? 0 : Convert.ToDecimal(obj);
            };

            // Sized 27 so that s[i] lines up with column si for i from 1 to 26; s[0] stays 0 and
            // is never written.
            decimal[] s = new decimal[27];
            // Percent shares: t6_A 50 and t3_A 1000 give 50 / 1000 * 100 = 5.
            s[1] = Ratio(t("t6"), t("t3")) * 100;
            s[2] = Ratio(t("t6_1"), t("t6")) * 100;
            // Growth in percent: t6_A 120 over t7_A 100 gives (120 - 100) / 100 * 100 = 20; with
            // t7_A 0 it is 0.
            s[3] = Ratio(t("t6") - t("t7"), t("t7")) * 100;
            s[4] = Ratio(t("t8_1"), t("t8")) * 100;
            // Counts and amounts are taken as they are, unscaled.
            s[5] = t("t8_2");
            s[6] = t("t11");
            s[7] = Ratio(t("t15"), t("t13")) * 100;
            s[8] = t("t15_1");
            // s9 and s10 are plain ratios, not multiplied by 100.
            s[9] = Ratio(t("t17"), t("t16"));
            s[10] = Ratio(Ratio(t("t18"), t("t16")), Ratio(t("t14"), t("t13")));
            s[11] = t("t19");
            s[12] = t("t20");
            s[13] = t("t21");
            s[14] = t("t22");
            s[15] = t("t23");
            s[16] = t("t24");
            s[17] = t("t25");
            s[18] = t("t26_1");
            s[19] = t("t27_1");
            s[20] = t("t28");
            s[21] = t("t29");
            s[22] = Ratio(t("t9"), t("t3")) * 100;
            s[23] = Ratio(t("t10"), t("t5")) * 100;
            s[24] = t("t12");
            s[25] = t("t31");
            s[26] = t("t30");

            List<string> columns = new List<string>();
            List<string> values = new List<string>();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(ID(BradatoDataID));
            for (int i = 1; i <= 26; i++)
            {
                // For each i, columns "s1, s1_p" get values "@s1, 0" and so on, so every sN_p
                // starts at 0, as do Score (0) and Comment ('').
                columns.Add("s" + i + ", s" + i + "_p");
                values.Add("@s" + i + ", 0");
                parameters.Add(new SQLiteParameter("@s" + i, s[i]));
            }
            SQLiteHelper.ExecuteSql("INSERT INTO Mid_BradatoScore (BradatoDataID, " + string.Join(", ", columns) + ", Score, Comment) VALUES (@BradatoDataID, "
                + string.Join(", ", values) + ", 0, '')", parameters.ToArray());
        }

        /// <summary>
        /// 比值，除数为 0 时为 0
        /// </summary>
        private static decimal Ratio(decimal a, decimal b)
        {
            // A zero divisor gives 0 instead of a DivideByZeroException, so one empty figure never
            // stops the insert.
            return b == 0 ? 0 : a / b;
        }

        /// <summary>
        /// 更新评分数据
        /// </summary>
        public void Update(Model.Mid_BradatoScore model)
        {
            List<string> sets = new List<string>();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(ID(model.BradatoDataID));
            // Every public property except BradatoDataID becomes "Name=@Name", so property names
            // must equal column names, and any property left null, as in a model not read with
            // GetModel, overwrites its column with NULL.
            foreach (PropertyInfo pi in typeof(Model.Mid_BradatoScore).GetProperties())
            {
                if (pi.Name != "BradatoDataID")
                {
                    sets.Add(pi.Name + "=@" + pi.Name);
                    parameters.Add(new SQLiteParameter("@" + pi.Name, pi.GetValue(model, null)));
                }
            }
            SQLiteHelper.ExecuteSql("UPDATE Mid_BradatoScore SET " + string.Join(", ", sets) + " WHERE BradatoDataID=@BradatoDataID", parameters.ToArray());
        }
    }
}

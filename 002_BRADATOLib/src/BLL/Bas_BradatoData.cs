/*
 * Reads and updates enterprise report rows in Bas_BradatoData through SQLiteHelper, each call on
 * its own connection. UpdateForInitAdjust copies every declared value into its "_A" column,
 * UpdateAdjust then overwrites chosen ones, and the scoring code reads only the "_A" columns.
 * Status, score, result and comment are changed by separate statements with no shared transaction,
 * so a caller that changes several calls the methods one after another.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace BRADATOLib.BLL
{
    /// <summary>
    /// 企业技术中心填报数据
    /// </summary>
    public class Bas_BradatoData
    {
        /// <summary>
        /// 各项指标字段及其名称；申报值存于字段本身，核定值存于“字段_A”
        /// </summary>
        public static readonly string[,] IndicatorFields = {
            { "t1", "企业营业收入总额(万元)" },
            { "t2", "企业利润总额(万元)" },
            { "TaxLastYe", "企业当年实缴税金总额(万元)" },
            { "t3", "企业产品销售收入总额(万元)" },
            { "t4", "（T－1）年企业产品销售收入总额(万元)" },
            { "t5", "企业产品销售利润总额(万元)" },
            { "t6", "企业科技活动经费支出额(万元)" },
            { "t6_1", "其中：企业研究与试验发展经费支出额(万元)" },
            { "t7", "（T－1）年企业科技活动经费支出额(万元)" },
            { "t8", "企业全部科技项目数" },
            { "t8_1", "其中：（1）研发周期三年及以上的项目数" },
            { "t8_2", "（2）对外合作项目数" },
            { "t9", "新产品销售收入(万元)" },
            { "t10", "新产品销售利润(万元)" },
            { "t11", "企业技术开发仪器设备原值(万元)" },
            { "t12", "企业自有品牌产品与技术出口创汇额(万美元)" },
            { "t13", "企业职工总数" },
            { "t14", "企业全体职工年收入总额(万元)" },
            { "t15", "企业科技活动人员数" },
            { "t15_1", "其中：企业研究与试验发展人员数" },
            { "t16", "技术中心职工人数" },
            { "t17", "技术中心人员培训费(万元)" },
            { "t18", "技术中心全体职工年收入总额(万元)" },
            { "t19", "技术中心高级专家人数" },
            { "t20", "技术中心博士人数" },
            { "t21", "来技术中心从事研发工作的外部专家人月数" },
            { "t22", "技术中心在海外设立开发设计机构数" },
            { "t23", "技术中心与其他组织合办开发机构数" },
            { "t24", "通过国家和省认证实验室数" },
            { "t25", "当年完成的科技项目数" },
            { "t26", "企业拥有的全部有效专利数" },
            { "t26_1", "其中：拥有的发明专利数" },
            { "t27", "当年被受理的专利申请数" },
            { "t27_1", "其中：被受理的发明专利申请数" },
            { "t28", "最近三年主持和参加制定的国际、国家、行业标准数" },
            { "t29", "企业获得的驰名商标、著名商标数" },
            { "t29_1", "其中：驰名商标数" },
            { "t30", "企业获得的中国名牌产品、江苏省名牌产品数" },
            { "t30_1", "其中：中国名牌产品数" },
            { "t31", "获国家和省科技奖励项目数" },
            { "t31_1", "其中：获省科技奖励项目数" } };

        /// <summary>
        /// 企业数据连同行业、地区、新兴产业类别（及其主类别）的名称
        /// </summary>
        private const string strSelectWithNames = "SELECT b.*, i.IndName, d.DistName, n.NewIndName, r.NewIndName AS NewIndRootName FROM Bas_BradatoData b"
            + " LEFT JOIN Cod_Industry i ON i.IndCode = b.IndsCode"
            + " LEFT JOIN Cod_District d ON d.DistCode = b.StLCode"
            + " LEFT JOIN Cod_NewIndustry n ON n.NewIndCode = b.NewIndCode"
            + " LEFT JOIN Cod_NewIndustry r ON r.NewIndCode = n.SubCode";

        /// <summary>
        /// Binds the id in its default string form, 32 lowercase hex digits with hyphens, so a row
        /// matches only if its BradatoDataID text is stored the same way.
        /// </summary>
        private static SQLiteParameter ID(Guid BradatoDataID)
        {
            return new SQLiteParameter("@BradatoDataID", BradatoDataID.ToString());
        }

        /// <summary>
        /// 得到一个企业的数据，不存在时返回 null
        /// </summary>
        public Model.Bas_BradatoData GetModel(Guid BradatoDataID)
        {
            // Only columns with a same-named property on the model are copied; the rest of the row
            // is read but dropped.
            return SQLiteHelper.QueryModel<Model.Bas_BradatoData>("SELECT * FROM Bas_BradatoData WHERE BradatoDataID=@BradatoDataID", ID(BradatoDataID));
        }

        /// <summary>
        /// 得到一个企业的全部数据及相关名称
        /// </summary>
        public DataSet GetDataByBradatoDataID(Guid BradatoDataID)
        {
            // The LEFT JOINs keep the row when a code has no match and leave that name NULL;
            // NewIndRootName is the name of the category whose code equals the category's SubCode.
            return SQLiteHelper.Query(strSelectWithNames + " WHERE b.BradatoDataID=@BradatoDataID", ID(BradatoDataID));
        }

        /// <summary>
        /// 按年份范围、企业名称、类型、处理状态、地区、行业查询；名称、状态、地区、行业为空时不作限制，
        /// 地区与行业按代码前缀匹配
        /// </summary>
        public DataSet GetDataByETypeAndDealStatus(int YeFrom, int YeTo, string EnName, string EType, string DealStatus, string StCode, string IndCode)
        {
            // An empty parameter turns its condition off; otherwise StCode "32" keeps StLCode
            // "3201" because substr("3201", 1, 2) is "32", and EnName matches anywhere in the
            // name. Years are inclusive at both ends, and EType has no empty case, so it always
            // filters.
            string strSql = strSelectWithNames
                + " WHERE b.Ye >= @YeFrom AND b.Ye <= @YeTo AND b.EType = @EType"
                + " AND (@EnName = '' OR instr(b.EnName, @EnName) > 0)"
                + " AND (@DealStatus = '' OR b.DealStatus = @DealStatus)"
                + " AND (@StCode = '' OR substr(b.StLCode, 1, length(@StCode)) = @StCode)"
                + " AND (@IndCode = '' OR substr(b.IndsCode, 1, length(@IndCode)) = @IndCode)"
                + " ORDER BY b.Ye DESC, b.EnName";
            // Null filters become "" here; passed on as null they would bind as NULL, neither
            // "NULL = ''" nor the comparison would be true, and no row would come back.
            return SQLiteHelper.Query(strSql,
                new SQLiteParameter("@YeFrom", YeFrom),
                new SQLiteParameter("@YeTo", YeTo),
                new SQLiteParameter("@EnName", EnName ?? ""),
                new SQLiteParameter("@EType", EType),
                new SQLiteParameter("@DealStatus", DealStatus ?? ""),
                new SQLiteParameter("@StCode", StCode ?? ""),
                new SQLiteParameter("@IndCode", IndCode ?? ""));
        }

        /// <summary>
        /// 得到企业的处理状态
        /// </summary>
        public string GetDealStatusByBradatoDataID(Guid BradatoDataID)
        {
            object obj = SQLiteHelper.GetSingle("SELECT DealStatus FROM Bas_BradatoData WHERE BradatoDataID=@BradatoDataID", ID(BradatoDataID));
            // GetSingle gives null both for no row and for a NULL DealStatus, and both come back
            // as "".
            return obj == null ? "" : obj.ToString();
        }

        /// <summary>
        /// 更新处理状态
        /// </summary>
        public void UpdateDealStatus(Guid BradatoDataID, string DealStatus)
        {
            // Affected rows are not checked, so an unknown id changes nothing and raises nothing.
            SQLiteHelper.ExecuteSql("UPDATE Bas_BradatoData SET DealStatus=@DealStatus WHERE BradatoDataID=@BradatoDataID", new SQLiteParameter("@DealStatus", DealStatus), ID(BradatoDataID));
        }

        /// <summary>
        /// 初始核定：各核定值取申报值
        /// </summary>
        public void UpdateForInitAdjust(Guid BradatoDataID)
        {
            List<string> sets = new List<string>();
            // Builds "t1_A=t1, t2_A=t2, ..." from every IndicatorFields name, so one statement
            // replaces all adjusted values, including ones set earlier by UpdateAdjust; each name
            // needs a matching "_A" column.
            for (int i = 0; i < IndicatorFields.GetLength(0); i++)
            {
                sets.Add(IndicatorFields[i, 0] + "_A=" + IndicatorFields[i, 0]);
            }
            SQLiteHelper.ExecuteSql("UPDATE Bas_BradatoData SET " + string.Join(", ", sets) + " WHERE BradatoDataID=@BradatoDataID", ID(BradatoDataID));
        }

        /// <summary>
        /// 保存核定值，键为指标字段名（不带 _A）
        /// </summary>
        public void UpdateAdjust(Guid BradatoDataID, Dictionary<string, decimal?> AdjustValues)
        {
            List<string> sets = new List<string>();
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(ID(BradatoDataID));
            foreach (KeyValuePair<string, decimal?> kv in AdjustValues)
            {
                // Keys go into the SQL text as column and parameter names, so each must be an
                // indicator name; key "t6" with 120 yields "t6_A=@t6" bound to 120, and a null
                // value is stored as NULL.
                sets.Add(kv.Key + "_A=@" + kv.Key);
                parameters.Add(new SQLiteParameter("@" + kv.Key, kv.Value));
            }
            // AdjustValues needs at least one entry for the SET list to be non-empty; indicators
            // not in it keep their adjusted values.
            SQLiteHelper.ExecuteSql("UPDATE Bas_BradatoData SET " + string.Join(", ", sets) + " WHERE BradatoDataID=@BradatoDataID", parameters.ToArray());
        }

        /// <summary>
        /// 清除评分与评定结果
        /// </summary>
        public void UpdateForClearDealResult(Guid BradatoDataID)
        {
            // DealStatus is left as it is, so resetting the status is a separate UpdateDealStatus
            // call.
            SQLiteHelper.ExecuteSql("UPDATE Bas_BradatoData SET Score=NULL, Result=NULL WHERE BradatoDataID=@BradatoDataID", ID(BradatoDataID));
        }

        /// <summary>
        /// 保存评分结果及处理状态
        /// </summary>
        public void UpdateScoreResult(Guid BradatoDataID, string DealStatus, decimal Score)
        {
            // Result and Comment are not touched here, and Score is non-nullable, so this method
            // cannot store NULL.
            SQLiteHelper.ExecuteSql("UPDATE Bas_BradatoData SET DealStatus=@DealStatus, Score=@Score WHERE BradatoDataID=@BradatoDataID",
                new SQLiteParameter("@DealStatus", DealStatus), new SQLiteParameter("@Score", Score), ID(BradatoDataID));
        }

        /// <summary>
        /// 保存认定（评价）结果、备注及处理状态
        /// </summary>
        public void UpdateApproveResult(Guid BradatoDataID, string DealStatus, string Result, string Comment)
        {
            // Score is not touched here; a null Result or Comment is written as NULL.
            SQLiteHelper.ExecuteSql("UPDATE Bas_BradatoData SET DealStatus=@DealStatus, Result=@Result, Comment=@Comment WHERE BradatoDataID=@BradatoDataID",
                new SQLiteParameter("@DealStatus", DealStatus), new SQLiteParameter("@Result", Result), new SQLiteParameter("@Comment", Comment), ID(BradatoDataID));
        }
    }
}

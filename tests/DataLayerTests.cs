/*
 * Tests the BLL classes and SQLiteHelper directly, without forms. It covers database creation, the
 * filtered list query, stored status words, the initial copy of declared values into their _A
 * fields, and the indicator values computed into Mid_BradatoScore. The expected values follow from
 * the seeded records and code tables.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using BRADATOLib;
using BRADATOLib.BLL;
using Xunit;

namespace BRADATO.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// ZeroDivisors names a seeded record whose divisor fields are 0.
        /// </summary>
        private static readonly Guid Unadjusted = new Guid("11111111-0000-0000-0000-000000000001");
        private static readonly Guid Adjusted = new Guid("11111111-0000-0000-0000-000000000002");
        private static readonly Guid ZeroDivisors = new Guid("11111111-0000-0000-0000-000000000006");

        private static string[] Names(DataSet ds)
        {
            // The names are sorted so the comparisons do not depend on query order.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["EnName"].ToString()).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void AFreshStartCreatesTheDatabaseWithTheCodeTablesOnce()
        {
            // Pointing DbPath at a new file makes creation run, away from the shared test
            // database.
            SQLiteHelper.DbPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
            SQLiteHelper.CreateDatabaseIfMissing();
            Assert.Equal(28m, TestDb.Number("SELECT COUNT(*) FROM Cod_ScoreItem"));
            Assert.Equal(1.2m, new Cod_Industry().GetModel("34").ExpendW);
            Assert.Equal("江苏省", new Cod_District().GetModel("320000").DistName);
            Assert.Equal(7, new Cod_NewIndustry().GetAllList().Tables[0].Rows.Count);

            // Deleting a seeded industry and creating again checks that an existing database is
            // left as it is: 3411 is not put back.
            new Cod_Industry().Delete("3411");
            SQLiteHelper.CreateDatabaseIfMissing();
            Assert.False(new Cod_Industry().Exists("3411"));
        }

        [Fact]
        public void TheListQueryFiltersByYearsTypeNameStatusDistrictAndIndustry()
        {
            TestDb.Fresh();
            Bas_BradatoData blld = new Bas_BradatoData();
            // years inclusive, one type; empty filters filter nothing
            Assert.Equal(new[] { "南京天宇医药有限公司", "杭州数联电子科技有限公司", "苏州恒达机械有限公司" },
                Names(blld.GetDataByETypeAndDealStatus(2025, 2026, "", "P", "", "", "")));
            Assert.Equal(new[] { "上海新锐电子有限公司" }, Names(blld.GetDataByETypeAndDealStatus(2024, 2024, "", "P", "", "", "")));
            // name by substring
            Assert.Equal(new[] { "无锡精工装备股份有限公司" }, Names(blld.GetDataByETypeAndDealStatus(2020, 2030, "精工", "J", "", "", "")));
            // status by its stored word
            Assert.Equal(new[] { "杭州数联电子科技有限公司" }, Names(blld.GetDataByETypeAndDealStatus(2020, 2030, "", "P", "已评定", "", "")));
            // district codes trimmed of trailing 00 pairs match by prefix
            Assert.Equal(new[] { "南京天宇医药有限公司", "苏州恒达机械有限公司" },
                Names(blld.GetDataByETypeAndDealStatus(2020, 2030, "", "P", "", BRADATO.CommonLib.CommonUtility.StCodeTrim("320000"), "")));
            Assert.Equal(new[] { "苏州康源药业有限公司" },
                Names(blld.GetDataByETypeAndDealStatus(2020, 2030, "", "J", "", BRADATO.CommonLib.CommonUtility.StCodeTrim("320500"), "")));
            // an industry matches its sub-industries
            Assert.Equal(new[] { "苏州康源药业有限公司" }, Names(blld.GetDataByETypeAndDealStatus(2020, 2030, "", "J", "", "", "27")));
            // The sub-industry code 2720 finds nothing, so the record sits under 27 in a different
            // sub-industry.
            Assert.Empty(Names(blld.GetDataByETypeAndDealStatus(2020, 2030, "", "J", "", "", "2720")));

            // With every filter set at once, the row still comes back, and names from the code
            // tables are joined in.
            DataRow row = blld.GetDataByETypeAndDealStatus(2026, 2026, "恒达", "P", "已评分", "3205", "34").Tables[0].Rows[0];
            Assert.Equal("锅炉及辅助设备制造", row["IndName"]);
            Assert.Equal("虎丘区", row["DistName"]);
            Assert.Equal("智能制造装备产业", row["NewIndName"]);
            Assert.Equal("高端装备制造产业", row["NewIndRootName"]);
        }

        [Fact]
        public void StatusIsStoredAndReadAsItsWord()
        {
            TestDb.Fresh();
            Bas_BradatoData blld = new Bas_BradatoData();
            // The stored status word equals the DealStatus enum's ToString; Adjusted's is 已核定.
            Assert.Equal(BRADATO.CommonLib.GlobalDefinition.DealStatus.Initial.ToString(), blld.GetDealStatusByBradatoDataID(Unadjusted));
            blld.UpdateDealStatus(Unadjusted, BRADATO.CommonLib.GlobalDefinition.DealStatus.Adjusted.ToString());
            Assert.Equal("已核定", blld.GetDealStatusByBradatoDataID(Unadjusted));
            // An unknown id gives an empty string.
            Assert.Equal("", blld.GetDealStatusByBradatoDataID(Guid.NewGuid()));
        }

        [Fact]
        public void InitialAdjustCopiesEveryDeclaredValue()
        {
            TestDb.Fresh();
            new Bas_BradatoData().UpdateForInitAdjust(Unadjusted);
            DataRow row = new Bas_BradatoData().GetDataByBradatoDataID(Unadjusted).Tables[0].Rows[0];
            // Column 0 of the two-dimensional IndicatorFields holds each declared field name; the
            // adjusted copy has the same name with _A added.
            for (int i = 0; i < Bas_BradatoData.IndicatorFields.GetLength(0); i++)
            {
                string field = Bas_BradatoData.IndicatorFields[i, 0];
                // The non-null check stops the test from passing when both fields are DBNull.
                Assert.NotEqual(DBNull.Value, row[field]);
                Assert.Equal(row[field], row[field + "_A"]);
            }
        }

        [Fact]
        public void IndicatorsAreComputedFromTheAdjustedValues()
        {
            TestDb.Fresh();
            Mid_BradatoScore blls = new Mid_BradatoScore();
            // The computation reads the _A values: the declared 2100 in t6 would make s1 4.2
            // instead of 4.
            blls.InsertFromBradatoDataByBradatoDataID(Adjusted);
            BRADATOLib.Model.Mid_BradatoScore m = blls.GetModel(Adjusted);
            // t6 2000 (declared 2100) / t3 50000; (t6 2000 - t7 1600) / 1600; (t18 1500 / t16 100) / (t14 10000 / t13 1000)
            Assert.Equal(4m, m.s1);
            Assert.Equal(25m, m.s3);
            Assert.Equal(1.5m, m.s10);
            Assert.Equal(650m, m.s6);
            Assert.Equal(35m, m.s22);
            Assert.Equal(3m, m.s25);
            // The insert computes indicator values only; Score and the point fields start at 0.
            Assert.Equal(0m, m.Score);
            Assert.Equal(0m, m.s1_p);

            // a divisor of 0 gives 0
            blls.InsertFromBradatoDataByBradatoDataID(ZeroDivisors);
            m = blls.GetModel(ZeroDivisors);
            Assert.Equal(new decimal?[] { 0, 0, 0, 0 }, new[] { m.s3, m.s9, m.s10, m.s23 });
            // s1 is still computed normally, so only the indicators with a zero divisor fall to 0.
            Assert.Equal(4m, m.s1);
        }

        [Fact]
        public void DeletedScoreDataIsGone()
        {
            TestDb.Fresh();
            Mid_BradatoScore blls = new Mid_BradatoScore();
            Guid scored = new Guid("11111111-0000-0000-0000-000000000003");
            // The Scored record is seeded with a score row.
            Assert.NotNull(blls.GetModel(scored));
            blls.DeleteByBradatoDataID(scored);
            Assert.Null(blls.GetModel(scored));
        }
    }
}

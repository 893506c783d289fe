/*
 * Scores one enterprise on twenty-six indicators and keeps each stage in its own set of fields:
 * the raw indicator value, its point score, a weight, and the weighted point. The constructor
 * loads the enterprise's data record. It takes the weights from the industry record found by the
 * first two characters of the enterprise's industry code. It then loads or creates the
 * enterprise's score record and uses that record's stored total as the current final score.
 * Calculate fills the stages in a fixed order: it copies raw values from the score record, turns
 * them into points, and multiplies each point by its weight. The stored total decides whether
 * points are recomputed or read back from the score record, so a total above zero keeps earlier
 * results. SaveScore writes the points and the total back and marks the data record as scored,
 * while the static GetScoreItemWithMaxScore returns the score-item table with each item's highest
 * level points added.
 */
using System;
using System.Data;

namespace BRADATO.Evaluate
{
    /// <summary>
    /// 计算分数的工具类
    /// </summary>
    class ScoreHelper
    {
        /// <summary>
        /// Enterprise id from the constructor; it is the key for loading the data record and the
        /// score record, and for the status update in SaveScore.
        /// </summary>
        private Guid gid;
        /// <summary>
        /// Raw indicator values, one per indicator, copied from the score record by
        /// CalculateItemResult; they stay zero until Calculate runs.
        /// </summary>
        private decimal decs1 = new decimal(0);   // 科技追加投资回报率
        private decimal decs2 = new decimal(0);   // 利润增长率
        private decimal decs3 = new decimal(0);   // 人均净利润
        private decimal decs4 = new decimal(0);   // 技术转化能力
        private decimal decs5 = new decimal(0);   // 资本保值增值率
        private decimal decs6 = new decimal(0);   // 资产负债率
        private decimal decs7 = new decimal(0);   // 资产报酬率
        private decimal decs8 = new decimal(0);   // 现金增加率
        private decimal decs9 = new decimal(0);   // 人均产值
        private decimal decs10 = new decimal(0);   // 劳动生产率
        private decimal decs11 = new decimal(0);   // 全员平均工资
        private decimal decs12 = new decimal(0);   // 劳动分配率
        private decimal decs13 = new decimal(0);   // 内外贸比
        private decimal decs14 = new decimal(0);   // 科技开发费用比重
        private decimal decs15 = new decimal(0);   // 大专以上人员比重
        private decimal decs16 = new decimal(0);   // 开发新产品
        private decimal decs17 = new decimal(0);   // 新产品产出率
        private decimal decs18 = new decimal(0);   // 单位资本占有量
        private decimal decs19 = new decimal(0);   // 资金利用率
        private decimal decs20 = new decimal(0);   // 库存商品周转率
        private decimal decs21 = new decimal(0);   // 企业清算回收率
        private decimal decs22 = new decimal(0);   // 工业增加值
        private decimal decs23 = new decimal(0);   // 创新增加值
        private decimal decs24 = new decimal(0);   // 创造外汇指标
        private decimal decs25 = new decimal(0);   // 创造国有资产指标
        private decimal decs26 = new decimal(0);   // 推动关联企业


        /// <summary>
        /// Point score per indicator, either read back from the saved s*_p values or produced by
        /// EvaluateHelper. SaveScore writes these, not the weighted values, back as s*_p.
        /// </summary>
        private decimal decs1_op = new decimal(0);
        private decimal decs2_op = new decimal(0);
        private decimal decs3_op = new decimal(0);
        private decimal decs4_op = new decimal(0);
        private decimal decs5_op = new decimal(0);
        private decimal decs6_op = new decimal(0);
        private decimal decs7_op = new decimal(0);
        private decimal decs8_op = new decimal(0);
        private decimal decs9_op = new decimal(0);
        private decimal decs10_op = new decimal(0);
        private decimal decs11_op = new decimal(0);
        private decimal decs12_op = new decimal(0);
        private decimal decs13_op = new decimal(0);
        private decimal decs14_op = new decimal(0);
        private decimal decs15_op = new decimal(0);
        private decimal decs16_op = new decimal(0);
        private decimal decs17_op = new decimal(0);
        private decimal decs18_op = new decimal(0);
        private decimal decs19_op = new decimal(0);
        private decimal decs20_op = new decimal(0);
        private decimal decs21_op = new decimal(0);
        private decimal decs22_op = new decimal(0);
        private decimal decs23_op = new decimal(0);
        private decimal decs24_op = new decimal(0);
        private decimal decs25_op = new decimal(0);
        private decimal decs26_op = new decimal(0);

        /// <summary>
        /// Indicator 25 is scored in two parts. decs25_s comes from the data record's t31_1_A, and
        /// decs25_g is what remains of decs25 after subtracting it. The _p fields hold each part's
        /// points, and the larger one becomes decs25_op. They are set only when points are
        /// recomputed.
        /// </summary>
        private decimal decs25_g = new decimal(0);
        private decimal decs25_s = new decimal(0);
        private decimal decs25_g_p = new decimal(0);
        private decimal decs25_s_p = new decimal(0);

        /// <summary>
        /// Weights per indicator, set once in the constructor. They all stay zero when no industry
        /// record is found, and ReCalculate does not set them again.
        /// </summary>
        private decimal decw1 = new decimal(0);   // 科技追加投资回报率
        private decimal decw2 = new decimal(0);   // 利润增长率
        private decimal decw3 = new decimal(0);   // 人均净利润
        private decimal decw4 = new decimal(0);   // 技术转化能力
        private decimal decw5 = new decimal(0);   // 资本保值增值率
        private decimal decw6 = new decimal(0);   // 资产负债率
        private decimal decw7 = new decimal(0);   // 资产报酬率
        private decimal decw8 = new decimal(0);   // 现金增加率
        private decimal decw9 = new decimal(0);   // 人均产值
        private decimal decw10 = new decimal(0);   // 劳动生产率
        private decimal decw11 = new decimal(0);   // 全员平均工资
        private decimal decw12 = new decimal(0);   // 劳动分配率
        private decimal decw13 = new decimal(0);   // 内外贸比
        private decimal decw14 = new decimal(0);   // 科技开发费用比重
        private decimal decw15 = new decimal(0);   // 大专以上人员比重
        private decimal decw16 = new decimal(0);   // 开发新产品
        private decimal decw17 = new decimal(0);   // 新产品产出率
        private decimal decw18 = new decimal(0);   // 单位资本占有量
        private decimal decw19 = new decimal(0);   // 资金利用率
        private decimal decw20 = new decimal(0);   // 库存商品周转率
        private decimal decw21 = new decimal(0);   // 企业清算回收率
        private decimal decw22 = new decimal(0);   // 工业增加值
        private decimal decw23 = new decimal(0);   // 创新增加值
        private decimal decw24 = new decimal(0);   // 创造外汇指标
        private decimal decw25 = new decimal(0);   // 创造国有资产指标
        private decimal decw26 = new decimal(0);   // 推动关联企业


        /// <summary>
        /// Weighted points: each decs*_op times the matching decw*. They are recomputed on every
        /// Calculate call, whichever way the points were obtained.
        /// </summary>
        private decimal decs1_fp = new decimal(0);
        private decimal decs2_fp = new decimal(0);
        private decimal decs3_fp = new decimal(0);
        private decimal decs4_fp = new decimal(0);
        private decimal decs5_fp = new decimal(0);
        private decimal decs6_fp = new decimal(0);
        private decimal decs7_fp = new decimal(0);
        private decimal decs8_fp = new decimal(0);
        private decimal decs9_fp = new decimal(0);
        private decimal decs10_fp = new decimal(0);
        private decimal decs11_fp = new decimal(0);
        private decimal decs12_fp = new decimal(0);
        private decimal decs13_fp = new decimal(0);
        private decimal decs14_fp = new decimal(0);
        private decimal decs15_fp = new decimal(0);
        private decimal decs16_fp = new decimal(0);
        private decimal decs17_fp = new decimal(0);
        private decimal decs18_fp = new decimal(0);
        private decimal decs19_fp = new decimal(0);
        private decimal decs20_fp = new decimal(0);
        private decimal decs21_fp = new decimal(0);
        private decimal decs22_fp = new decimal(0);
        private decimal decs23_fp = new decimal(0);
        private decimal decs24_fp = new decimal(0);
        private decimal decs25_fp = new decimal(0);
        private decimal decs26_fp = new decimal(0);

        /// <summary>
        /// Starts as the score record's stored total. A value of zero switches Calculate into
        /// recomputing every point and summing the weighted points; a value above zero makes it
        /// reuse saved points.
        /// </summary>
        private decimal decFinalScore = new decimal(0);     // 最终得分


        /// <summary>
        /// Loads every score item and copies each row into a table with the same columns plus a
        /// decimal MaxScore column. MaxScore is set to the largest of the seven level values lv0_p
        /// to lv6_p. Rows are copied, so the loaded DataSet is not changed.
        /// </summary>
        public static DataTable GetScoreItemWithMaxScore()
        {
            BRADATOLib.BLL.Cod_ScoreItem bll = new BRADATOLib.BLL.Cod_ScoreItem();
            DataSet ds = bll.GetAllList();

            // Clone copies only the column schema and not the rows, so the rows are copied one by
            // one below into rows that already carry the extra column.
            DataTable dtResults = ds.Tables[0].Clone();

            // The MaxScore column is added to the clone only, which is why the copy loop below can
            // take every source column by name without hitting it.
            dtResults.Columns.Add("MaxScore", System.Type.GetType("System.Decimal"));

            // One result row per source row, in the same order; an empty item list gives an empty
            // table that still has the MaxScore column.
            for(int i=0;i<ds.Tables[0].Rows.Count;i++)
            {
                DataRow dr = dtResults.NewRow();

                foreach (DataColumn dc in ds.Tables[0].Columns)
                {
                    // Copies by column name from the source table; MaxScore is not among the
                    // source columns and is filled after the loop.
                    dr[dc.ColumnName] = ds.Tables[0].Rows[i][dc.ColumnName];
                }

                decimal dec0 = new decimal(0);
                decimal dec1 = new decimal(0);
                decimal dec2 = new decimal(0);
                decimal dec3 = new decimal(0);
                decimal dec4 = new decimal(0);
                decimal dec5 = new decimal(0);
                decimal dec6 = new decimal(0);

                // A level whose text does not parse, such as a DBNull that prints as an empty
                // string, comes out as zero, because TryParse sets the out value to zero when it
                // fails. Parsing follows the current culture.
                decimal.TryParse(dr["lv0_p"].ToString(), out dec0);
                decimal.TryParse(dr["lv1_p"].ToString(), out dec1);
                decimal.TryParse(dr["lv2_p"].ToString(), out dec2);
                decimal.TryParse(dr["lv3_p"].ToString(), out dec3);
                decimal.TryParse(dr["lv4_p"].ToString(), out dec4);
                decimal.TryParse(dr["lv5_p"].ToString(), out dec5);
                decimal.TryParse(dr["lv6_p"].ToString(), out dec6);

                // The running maximum starts at zero rather than at lv0_p, so MaxScore is never
                // negative. For levels 5, 10, empty, 8, 0, 0, 0 the checks raise it to 5, then to
                // 10, and it ends at 10. Levels that are all negative or all unparsable give 0.
                decimal decMaxScore = new decimal(0);

                if (dec0 > decMaxScore)
                {
                    decMaxScore = dec0;
                }

                if (dec1 > decMaxScore)
                {
                    decMaxScore = dec1;
                }

                if (dec2 > decMaxScore)
                {
                    decMaxScore = dec2;
                }

                if (dec3 > decMaxScore)
                {
                    decMaxScore = dec3;
                }

                if (dec4 > decMaxScore)
                {
                    decMaxScore = dec4;
                }

                if (dec5 > decMaxScore)
                {
                    decMaxScore = dec5;
                }

                if (dec6 > decMaxScore)
                {
                    decMaxScore = dec6;
                }

                // The row is added only after MaxScore is set, so every returned row has the
                // column filled.
                dr["MaxScore"] = decMaxScore;

                dtResults.Rows.Add(dr);
            }


            return dtResults;
        }

        /// <summary>
        /// Read-only views of the raw values; they return zero until Calculate has run.
        /// </summary>
        public decimal s1
        {
            get
            {
                return decs1;
            }
        }
        public decimal s2
        {
            get
            {
                return decs2;
            }
        }
        public decimal s3
        {
            get
            {
                return decs3;
            }
        }
        public decimal s4
        {
            get
            {
                return decs4;
            }
        }
        public decimal s5
        {
            get
            {
                return decs5;
            }
        }
        public decimal s6
        {
            get
            {
                return decs6;
            }
        }
        public decimal s7
        {
            get
            {
                return decs7;
            }
        }
        public decimal s8
        {
            get
            {
                return decs8;
            }
        }
        public decimal s9
        {
            get
            {
                return decs9;
            }
        }
        public decimal s10
        {
            get
            {
                return decs10;
            }
        }
        public decimal s11
        {
            get
            {
                return decs11;
            }
        }
        public decimal s12
        {
            get
            {
                return decs12;
            }
        }
        public decimal s13
        {
            get
            {
                return decs13;
            }
        }
        public decimal s14
        {
            get
            {
                return decs14;
            }
        }
        public decimal s15
        {
            get
            {
                return decs15;
            }
        }
        public decimal s16
        {
            get
            {
                return decs16;
            }
        }
        public decimal s17
        {
            get
            {
                return decs17;
            }
        }
        public decimal s18
        {
            get
            {
                return decs18;
            }
        }
        public decimal s19
        {
            get
            {
                return decs19;
            }
        }
        public decimal s20
        {
            get
            {
                return decs20;
            }
        }
        public decimal s21
        {
            get
            {
                return decs21;
            }
        }
        public decimal s22
        {
            get
            {
                return decs22;
            }
        }
        public decimal s23
        {
            get
            {
                return decs23;
            }
        }
        public decimal s24
        {
            get
            {
                return decs24;
            }
        }
        public decimal s25
        {
            get
            {
                return decs25;
            }
        }
        public decimal s26
        {
            get
            {
                return decs26;
            }
        }


        /// <summary>
        /// Read-only views of the point scores. After a recompute, s25_op holds the larger of the
        /// two part points.
        /// </summary>
        public decimal s1_op
        {
            get
            {
                return decs1_op;
            }
        }
        public decimal s2_op
        {
            get
            {
                return decs2_op;
            }
        }
        public decimal s3_op
        {
            get
            {
                return decs3_op;
            }
        }
        public decimal s4_op
        {
            get
            {
                return decs4_op;
            }
        }
        public decimal s5_op
        {
            get
            {
                return decs5_op;
            }
        }
        public decimal s6_op
        {
            get
            {
                return decs6_op;
            }
        }
        public decimal s7_op
        {
            get
            {
                return decs7_op;
            }
        }
        public decimal s8_op
        {
            get
            {
                return decs8_op;
            }
        }
        public decimal s9_op
        {
            get
            {
                return decs9_op;
            }
        }
        public decimal s10_op
        {
            get
            {
                return decs10_op;
            }
        }
        public decimal s11_op
        {
            get
            {
                return decs11_op;
            }
        }
        public decimal s12_op
        {
            get
            {
                return decs12_op;
            }
        }
        public decimal s13_op
        {
            get
            {
                return decs13_op;
            }
        }
        public decimal s14_op
        {
            get
            {
                return decs14_op;
            }
        }
        public decimal s15_op
        {
            get
            {
                return decs15_op;
            }
        }
        public decimal s16_op
        {
            get
            {
                return decs16_op;
            }
        }
        public decimal s17_op
        {
            get
            {
                return decs17_op;
            }
        }
        public decimal s18_op
        {
            get
            {
                return decs18_op;
            }
        }
        public decimal s19_op
        {
            get
            {
                return decs19_op;
            }
        }
        public decimal s20_op
        {
            get
            {
                return decs20_op;
            }
        }
        public decimal s21_op
        {
            get
            {
                return decs21_op;
            }
        }
        public decimal s22_op
        {
            get
            {
                return decs22_op;
            }
        }
        public decimal s23_op
        {
            get
            {
                return decs23_op;
            }
        }
        public decimal s24_op
        {
            get
            {
                return decs24_op;
            }
        }
        public decimal s25_op
        {
            get
            {
                return decs25_op;
            }
        }
        public decimal s26_op
        {
            get
            {
                return decs26_op;
            }
        }

        /// <summary>
        /// Read-only views of the weights set in the constructor; they are zero for every indicator
        /// when no industry matched.
        /// </summary>
        public decimal w1
        {
            get
            {
                return decw1;
            }
        }
        public decimal w2
        {
            get
            {
                return decw2;
            }
        }
        public decimal w3
        {
            get
            {
                return decw3;
            }
        }
        public decimal w4
        {
            get
            {
                return decw4;
            }
        }
        public decimal w5
        {
            get
            {
                return decw5;
            }
        }
        public decimal w6
        {
            get
            {
                return decw6;
            }
        }
        public decimal w7
        {
            get
            {
                return decw7;
            }
        }
        public decimal w8
        {
            get
            {
                return decw8;
            }
        }
        public decimal w9
        {
            get
            {
                return decw9;
            }
        }
        public decimal w10
        {
            get
            {
                return decw10;
            }
        }
        public decimal w11
        {
            get
            {
                return decw11;
            }
        }
        public decimal w12
        {
            get
            {
                return decw12;
            }
        }
        public decimal w13
        {
            get
            {
                return decw13;
            }
        }
        public decimal w14
        {
            get
            {
                return decw14;
            }
        }
        public decimal w15
        {
            get
            {
                return decw15;
            }
        }
        public decimal w16
        {
            get
            {
                return decw16;
            }
        }
        public decimal w17
        {
            get
            {
                return decw17;
            }
        }
        public decimal w18
        {
            get
            {
                return decw18;
            }
        }
        public decimal w19
        {
            get
            {
                return decw19;
            }
        }
        public decimal w20
        {
            get
            {
                return decw20;
            }
        }
        public decimal w21
        {
            get
            {
                return decw21;
            }
        }
        public decimal w22
        {
            get
            {
                return decw22;
            }
        }
        public decimal w23
        {
            get
            {
                return decw23;
            }
        }
        public decimal w24
        {
            get
            {
                return decw24;
            }
        }
        public decimal w25
        {
            get
            {
                return decw25;
            }
        }
        public decimal w26
        {
            get
            {
                return decw26;
            }
        }

        /// <summary>
        /// Read-only views of the weighted points; they return zero until Calculate has run.
        /// </summary>
        public decimal s1_fp
        {
            get
            {
                return decs1_fp;
            }
        }
        public decimal s2_fp
        {
            get
            {
                return decs2_fp;
            }
        }
        public decimal s3_fp
        {
            get
            {
                return decs3_fp;
            }
        }
        public decimal s4_fp
        {
            get
            {
                return decs4_fp;
            }
        }
        public decimal s5_fp
        {
            get
            {
                return decs5_fp;
            }
        }
        public decimal s6_fp
        {
            get
            {
                return decs6_fp;
            }
        }
        public decimal s7_fp
        {
            get
            {
                return decs7_fp;
            }
        }
        public decimal s8_fp
        {
            get
            {
                return decs8_fp;
            }
        }
        public decimal s9_fp
        {
            get
            {
                return decs9_fp;
            }
        }
        public decimal s10_fp
        {
            get
            {
                return decs10_fp;
            }
        }
        public decimal s11_fp
        {
            get
            {
                return decs11_fp;
            }
        }
        public decimal s12_fp
        {
            get
            {
                return decs12_fp;
            }
        }
        public decimal s13_fp
        {
            get
            {
                return decs13_fp;
            }
        }
        public decimal s14_fp
        {
            get
            {
                return decs14_fp;
            }
        }
        public decimal s15_fp
        {
            get
            {
                return decs15_fp;
            }
        }
        public decimal s16_fp
        {
            get
            {
                return decs16_fp;
            }
        }
        public decimal s17_fp
        {
            get
            {
                return decs17_fp;
            }
        }
        public decimal s18_fp
        {
            get
            {
                return decs18_fp;
            }
        }
        public decimal s19_fp
        {
            get
            {
                return decs19_fp;
            }
        }
        public decimal s20_fp
        {
            get
            {
                return decs20_fp;
            }
        }
        public decimal s21_fp
        {
            get
            {
                return decs21_fp;
            }
        }
        public decimal s22_fp
        {
            get
            {
                return decs22_fp;
            }
        }
        public decimal s23_fp
        {
            get
            {
                return decs23_fp;
            }
        }
        public decimal s24_fp
        {
            get
            {
                return decs24_fp;
            }
        }
        public decimal s25_fp
        {
            get
            {
                return decs25_fp;
            }
        }
        public decimal s26_fp
        {
            get
            {
                return decs26_fp;
            }
        }

        /// <summary>
        /// The setter lets a caller steer the next Calculate. Setting zero forces the points to be
        /// recomputed and summed. Any value above zero makes Calculate read the saved points and
        /// keep that value as the total.
        /// </summary>
        public decimal FinalScore
        {
            get
            {
                return decFinalScore;
            }
            set
            {
                decFinalScore = value;
            }
        }

        /// <summary>
        /// Enterprise data record. It supplies the industry code used for the weights and t31_1_A
        /// used for indicator 25.
        /// </summary>
        private BRADATOLib.Model.Bas_BradatoData model;

        /// <summary>
        /// The enterprise's score record. It is the source of the raw values, the saved points and
        /// the stored total, and SaveScore writes back into this same object.
        /// </summary>
        private BRADATOLib.Model.Mid_BradatoScore models;

        /// <summary>
        /// Business object for score records: loading, creating, deleting and updating them by
        /// enterprise id.
        /// </summary>
        private BRADATOLib.BLL.Mid_BradatoScore blls = new BRADATOLib.BLL.Mid_BradatoScore();
        /// <summary>
        /// Business object for the enterprise data record; it is used to load the record and, in
        /// SaveScore, to set its status and score.
        /// </summary>
        private BRADATOLib.BLL.Bas_BradatoData blld = new BRADATOLib.BLL.Bas_BradatoData();

        /// <summary>
        /// 构造函数
        /// 计算得分
        /// </summary>
        /// <param name="_gid">企业id</param>
        public ScoreHelper(Guid _gid)
        {
            // 企业id
            gid = _gid;

            // 企业自评数据
            model = blld.GetModel(_gid);

            #region 设置指标权重

            // 行业编码
            string str_inds = model.IndsCode;

            // The industry lookup uses only the first two characters of the code, so a code
            // shorter than two characters makes Substring throw.
            BRADATOLib.BLL.Cod_Industry bll_inds = new BRADATOLib.BLL.Cod_Industry();
            BRADATOLib.Model.Cod_Industry model_inds = bll_inds.GetModel(str_inds.Substring(0, 2));

            // Without a matching industry record, every weight stays zero. Every weighted point is
            // then zero, and so is a freshly summed total.
            if (model_inds != null)
            {
                // ExpendW weights the first indicator; text that does not parse sets the weight to
                // zero.
                decimal.TryParse(model_inds.ExpendW.ToString(), out decw1);

                // Every indicator except 1, 22 and 23 gets weight one, so its weighted point
                // equals its point score; a point score of 8 stays 8.
                decw2 = decw3 = decw4 = decw5 = decw6 = decw7 = decw8 = decw9 = decw10 = decw11 = decw12 = decw13 = decw14 = decw15 = decw16 = decw17 = decw18 = decw19 = decw20 = decw21 = decw24 = decw25 = decw26 = new decimal(1);

                // IncomeW and ProfitW weight indicators 22 and 23. With IncomeW at 1.5, a point
                // score of 6 on indicator 22 becomes a weighted point of 9.
                decimal.TryParse(model_inds.IncomeW.ToString(), out decw22);
                decimal.TryParse(model_inds.ProfitW.ToString(), out decw23);
            }

            #endregion

            // 企业的计分数据
            models = blls.GetModel(_gid);

            // A missing score record is first generated from the data record and then read again,
            // so models is set before the stored total is read below. Score.Value requires that
            // total to be present.
            if (models == null)
            {
                // 企业还没评价 生成计分数据
                blls.InsertFromBradatoDataByBradatoDataID(_gid);

                // 再次获取企业的计分数据
                models = blls.GetModel(_gid);
            }

            // 企业的最终得分
            decFinalScore = models.Score.Value;
        }

        /// <summary>
        /// 重新计算分数。
        /// </summary>
        public void ReCalculate()
        {
            // 删除此企业所有计分数据
            blls.DeleteByBradatoDataID(gid);

            // 再次生成此企业的计分数据
            blls.InsertFromBradatoDataByBradatoDataID(gid);

            // 再次获取企业的计分数据
            models = blls.GetModel(gid);

            // 企业的最终得分
            decFinalScore = models.Score.Value;
        }

        /// <summary>
        /// 计算分数：依次计算各指标数值、各指标分数和各指标得分。
        /// 构造之后、ReCalculate 之后调用。
        /// </summary>
        public void Calculate()
        {
            // The order matters. Recomputed points are derived from the raw values set by the
            // first step, and the weighted points multiply the points set by the second.
            CalculateItemResult();
            CalculateItemPoint();
            CalculateItemFinalPoint();
        }

        /// <summary>
        /// 计算各指标数值
        /// </summary>
        private void CalculateItemResult()
        {
            // Each value goes through its text form into Convert.ToDecimal, which throws
            // FormatException on text that is not a number in the current culture. The raw values
            // are copied even when the points are later read back.
            decs1 = Convert.ToDecimal(models.s1.ToString());
            decs2 = Convert.ToDecimal(models.s2.ToString());
            decs3 = Convert.ToDecimal(models.s3.ToString());
            decs4 = Convert.ToDecimal(models.s4.ToString());
            decs5 = Convert.ToDecimal(models.s5.ToString());
            decs6 = Convert.ToDecimal(models.s6.ToString());
            decs7 = Convert.ToDecimal(models.s7.ToString());
            decs8 = Convert.ToDecimal(models.s8.ToString());
            decs9 = Convert.ToDecimal(models.s9.ToString());
            decs10 = Convert.ToDecimal(models.s10.ToString());
            decs11 = Convert.ToDecimal(models.s11.ToString());
            decs12 = Convert.ToDecimal(models.s12.ToString());
            decs13 = Convert.ToDecimal(models.s13.ToString());
            decs14 = Convert.ToDecimal(models.s14.ToString());
            decs15 = Convert.ToDecimal(models.s15.ToString());
            decs16 = Convert.ToDecimal(models.s16.ToString());
            decs17 = Convert.ToDecimal(models.s17.ToString());
            decs18 = Convert.ToDecimal(models.s18.ToString());
            decs19 = Convert.ToDecimal(models.s19.ToString());
            decs20 = Convert.ToDecimal(models.s20.ToString());
            decs21 = Convert.ToDecimal(models.s21.ToString());
            decs22 = Convert.ToDecimal(models.s22.ToString());
            decs23 = Convert.ToDecimal(models.s23.ToString());
            decs24 = Convert.ToDecimal(models.s24.ToString());
            decs25 = Convert.ToDecimal(models.s25.ToString());
            decs26 = Convert.ToDecimal(models.s26.ToString());
        }

        /// <summary>
        /// 计算各指标分数
        /// </summary>
        private void CalculateItemPoint()
        {
            // 分数已存在时 读取已保存的各指标分数
            if (decFinalScore > new decimal(0))
            {
                // This branch runs when the stored total is above zero. It reuses the saved points
                // instead of recomputing them, so scoring changes in EvaluateHelper do not reach
                // this enterprise until its total is zero again.
                decs1_op = Convert.ToDecimal(models.s1_p.ToString());
                decs2_op = Convert.ToDecimal(models.s2_p.ToString());
                decs3_op = Convert.ToDecimal(models.s3_p.ToString());
                decs4_op = Convert.ToDecimal(models.s4_p.ToString());
                decs5_op = Convert.ToDecimal(models.s5_p.ToString());
                decs6_op = Convert.ToDecimal(models.s6_p.ToString());
                decs7_op = Convert.ToDecimal(models.s7_p.ToString());
                decs8_op = Convert.ToDecimal(models.s8_p.ToString());
                decs9_op = Convert.ToDecimal(models.s9_p.ToString());
                decs10_op = Convert.ToDecimal(models.s10_p.ToString());
                decs11_op = Convert.ToDecimal(models.s11_p.ToString());
                decs12_op = Convert.ToDecimal(models.s12_p.ToString());
                decs13_op = Convert.ToDecimal(models.s13_p.ToString());
                decs14_op = Convert.ToDecimal(models.s14_p.ToString());
                decs15_op = Convert.ToDecimal(models.s15_p.ToString());
                decs16_op = Convert.ToDecimal(models.s16_p.ToString());
                decs17_op = Convert.ToDecimal(models.s17_p.ToString());
                decs18_op = Convert.ToDecimal(models.s18_p.ToString());
                decs19_op = Convert.ToDecimal(models.s19_p.ToString());
                decs20_op = Convert.ToDecimal(models.s20_p.ToString());
                decs21_op = Convert.ToDecimal(models.s21_p.ToString());
                decs22_op = Convert.ToDecimal(models.s22_p.ToString());
                decs23_op = Convert.ToDecimal(models.s23_p.ToString());
                decs24_op = Convert.ToDecimal(models.s24_p.ToString());
                decs25_op = Convert.ToDecimal(models.s25_p.ToString());
                decs26_op = Convert.ToDecimal(models.s26_p.ToString());
            }
            else
            {
                // 分数不存在时 各个指标转换为分数
                decs1_op = EvaluateHelper.CalculateItemPoint("s1", decs1);
                // Each indicator is scored under its own key string. Indicator 25 is missing from
                // this list because it is scored from two parts further down.
                decs2_op = EvaluateHelper.CalculateItemPoint("s2", decs2);
                decs3_op = EvaluateHelper.CalculateItemPoint("s3", decs3);
                decs4_op = EvaluateHelper.CalculateItemPoint("s4", decs4);
                decs5_op = EvaluateHelper.CalculateItemPoint("s5", decs5);
                decs6_op = EvaluateHelper.CalculateItemPoint("s6", decs6);
                decs7_op = EvaluateHelper.CalculateItemPoint("s7", decs7);
                decs8_op = EvaluateHelper.CalculateItemPoint("s8", decs8);
                decs9_op = EvaluateHelper.CalculateItemPoint("s9", decs9);
                decs10_op = EvaluateHelper.CalculateItemPoint("s10", decs10);
                decs11_op = EvaluateHelper.CalculateItemPoint("s11", decs11);
                decs12_op = EvaluateHelper.CalculateItemPoint("s12", decs12);
                decs13_op = EvaluateHelper.CalculateItemPoint("s13", decs13);
                decs14_op = EvaluateHelper.CalculateItemPoint("s14", decs14);
                decs15_op = EvaluateHelper.CalculateItemPoint("s15", decs15);
                decs16_op = EvaluateHelper.CalculateItemPoint("s16", decs16);
                decs17_op = EvaluateHelper.CalculateItemPoint("s17", decs17);
                decs18_op = EvaluateHelper.CalculateItemPoint("s18", decs18);
                decs19_op = EvaluateHelper.CalculateItemPoint("s19", decs19);
                decs20_op = EvaluateHelper.CalculateItemPoint("s20", decs20);
                decs21_op = EvaluateHelper.CalculateItemPoint("s21", decs21);
                decs22_op = EvaluateHelper.CalculateItemPoint("s22", decs22);
                decs23_op = EvaluateHelper.CalculateItemPoint("s23", decs23);
                decs24_op = EvaluateHelper.CalculateItemPoint("s24", decs24);
                // This is the last plain indicator; with s25 handled below, all twenty-six point
                // fields are set in this branch.
                decs26_op = EvaluateHelper.CalculateItemPoint("s26", decs26);

                // Splits indicator 25 into the part taken from t31_1_A and the remainder. For
                // decs25 at 100 and t31_1_A at 30, decs25_s is 30 and decs25_g is 70.
                decs25_s = Convert.ToDecimal(model.t31_1_A.ToString());
                decs25_g = decs25 - decs25_s;

                // Each part is scored under its own key, so the two parts can follow different
                // point scales.
                decs25_g_p = EvaluateHelper.CalculateItemPoint("s25_g", decs25_g);
                decs25_s_p = EvaluateHelper.CalculateItemPoint("s25_s", decs25_s);

                // The better part sets the indicator's points. With part points 6 and 9 the
                // indicator gets 9, and a tie keeps the remainder's points.
                if (decs25_g_p >= decs25_s_p)
                {
                    decs25_op = decs25_g_p;
                }
                else
                {
                    // The part taken from t31_1_A wins only when its points are strictly higher.
                    decs25_op = decs25_s_p;
                }
            }
        }

        /// <summary>
        /// 计算各指标得分
        /// </summary>
        private void CalculateItemFinalPoint()
        {
            // The weights come from the constructor, so a recalculation uses the industry weights
            // read when this object was built.
            decs1_fp = decs1_op * decw1;
            decs2_fp = decs2_op * decw2;
            decs3_fp = decs3_op * decw3;
            decs4_fp = decs4_op * decw4;
            decs5_fp = decs5_op * decw5;
            decs6_fp = decs6_op * decw6;
            decs7_fp = decs7_op * decw7;
            decs8_fp = decs8_op * decw8;
            decs9_fp = decs9_op * decw9;
            decs10_fp = decs10_op * decw10;
            decs11_fp = decs11_op * decw11;
            decs12_fp = decs12_op * decw12;
            decs13_fp = decs13_op * decw13;
            decs14_fp = decs14_op * decw14;
            decs15_fp = decs15_op * decw15;
            decs16_fp = decs16_op * decw16;
            decs17_fp = decs17_op * decw17;
            decs18_fp = decs18_op * decw18;
            decs19_fp = decs19_op * decw19;
            decs20_fp = decs20_op * decw20;
            decs21_fp = decs21_op * decw21;
            decs22_fp = decs22_op * decw22;
            decs23_fp = decs23_op * decw23;
            decs24_fp = decs24_op * decw24;
            decs25_fp = decs25_op * decw25;
            // All twenty-six weighted points are set before the sum below reads them.
            decs26_fp = decs26_op * decw26;

            // 企业最终分数
            if (decFinalScore == new decimal(0))
            {
                // The sum is taken only when the total was zero; otherwise the stored or
                // caller-set total is kept, even if it differs from the sum of the weighted
                // points. If only s1_fp is 12 and s2_fp is 5, the total becomes 17.
                decFinalScore = decs1_fp + decs2_fp + decs3_fp + decs4_fp + decs5_fp + decs6_fp + decs7_fp + decs8_fp + decs9_fp + decs10_fp + decs11_fp + decs12_fp + decs13_fp + decs14_fp + decs15_fp + decs16_fp + decs17_fp + decs18_fp + decs19_fp + decs20_fp + decs21_fp + decs22_fp + decs23_fp + decs24_fp + decs25_fp + decs26_fp;
            }
        }


        /// <summary>
        /// 保存计算出的分数
        /// </summary>
        public void SaveScore()
        {
            // Stores the point scores, not the weighted points, as s*_p; these are the values
            // CalculateItemPoint reads back once the total is above zero. Called before Calculate,
            // SaveScore writes the zeros the fields start with.
            models.s1_p = decs1_op;
            models.s2_p = decs2_op;
            models.s3_p = decs3_op;
            models.s4_p = decs4_op;
            models.s5_p = decs5_op;
            models.s6_p = decs6_op;
            models.s7_p = decs7_op;
            models.s8_p = decs8_op;
            models.s9_p = decs9_op;
            models.s10_p = decs10_op;
            models.s11_p = decs11_op;
            models.s12_p = decs12_op;
            models.s13_p = decs13_op;
            models.s14_p = decs14_op;
            models.s15_p = decs15_op;
            models.s16_p = decs16_op;
            models.s17_p = decs17_op;
            models.s18_p = decs18_op;
            models.s19_p = decs19_op;
            models.s20_p = decs20_op;
            models.s21_p = decs21_op;
            models.s22_p = decs22_op;
            models.s23_p = decs23_op;
            models.s24_p = decs24_op;
            models.s25_p = decs25_op;
            models.s26_p = decs26_op;

            // The total saved here is what the next ScoreHelper for this enterprise reads as its
            // starting score. Saving a total above zero therefore makes later Calculate calls
            // reuse these points.
            models.Score = decFinalScore;
            // The comment is cleared on every save.
            models.Comment = "";

            // The score record is written first. The data record is then given the calculated
            // status and the same total.
            blls.Update(models);

            // The status is passed as the name of the enum member, because ToString on an enum
            // value returns that name.
            blld.UpdateScoreResult(gid, BRADATO.CommonLib.GlobalDefinition.DealStatus.DealStatus_ScoreCalculated.ToString(), decFinalScore);
        }
    }
}

/*
 * Holds one Mid_BradatoScore row: the id, twenty-six computed indicator values s1 to s26, a point
 * value sN_p for each, a total Score and a Comment. The score BLL fills sN when the row is
 * generated, sets every sN_p and Score to 0 and Comment to empty, and later writes every property
 * back by reflection, so a property's name is also its column name and parameter name. Adding a
 * property therefore adds a column to every Update.
 */
using System;

namespace BRADATOLib.Model
{
    /// <summary>
    /// 企业评分表：各指标数值 sN、指标分值 sN_p 及最终得分
    /// </summary>
    [Serializable]
    public class Mid_BradatoScore
    {
        /// <summary>
        /// Parsed from its text form by QueryModel and used only as the WHERE key in Update, never
        /// in its SET list.
        /// </summary>
        private Guid _bradatodataid;
        /// <summary>
        /// All nullable, so a NULL column reads as null; QueryModel skips NULLs and leaves the
        /// field unset.
        /// </summary>
        private decimal? _s1;
        private decimal? _s2;
        private decimal? _s3;
        private decimal? _s4;
        private decimal? _s5;
        private decimal? _s6;
        private decimal? _s7;
        private decimal? _s8;
        private decimal? _s9;
        private decimal? _s10;
        private decimal? _s11;
        private decimal? _s12;
        private decimal? _s13;
        private decimal? _s14;
        private decimal? _s15;
        private decimal? _s16;
        private decimal? _s17;
        private decimal? _s18;
        private decimal? _s19;
        private decimal? _s20;
        private decimal? _s21;
        private decimal? _s22;
        private decimal? _s23;
        private decimal? _s24;
        private decimal? _s25;
        private decimal? _s26;
        /// <summary>
        /// Point values, stored as 0 when the row is generated and changed afterwards through
        /// Update.
        /// </summary>
        private decimal? _s1_p;
        private decimal? _s2_p;
        private decimal? _s3_p;
        private decimal? _s4_p;
        private decimal? _s5_p;
        private decimal? _s6_p;
        private decimal? _s7_p;
        private decimal? _s8_p;
        private decimal? _s9_p;
        private decimal? _s10_p;
        private decimal? _s11_p;
        private decimal? _s12_p;
        private decimal? _s13_p;
        private decimal? _s14_p;
        private decimal? _s15_p;
        private decimal? _s16_p;
        private decimal? _s17_p;
        private decimal? _s18_p;
        private decimal? _s19_p;
        private decimal? _s20_p;
        private decimal? _s21_p;
        private decimal? _s22_p;
        private decimal? _s23_p;
        private decimal? _s24_p;
        private decimal? _s25_p;
        private decimal? _s26_p;
        /// <summary>
        /// Total score, 0 at generation; separate from the Score in Bas_BradatoData that
        /// UpdateScoreResult sets.
        /// </summary>
        private decimal? _score;
        /// <summary>
        /// Generated as an empty string, not NULL.
        /// </summary>
        private string _comment;
        public Mid_BradatoScore()
        { }
        /// <summary>
        /// Read from the text column by QueryModel with new Guid; Update binds it in its default
        /// string form, matching how the row was inserted.
        /// </summary>
        public Guid BradatoDataID
        {
            set { _bradatodataid = value; }
            get { return _bradatodataid; }
        }
        /// <summary>
        /// Computed as t6_A / t3_A * 100; 30 and 600 give 5, and t3_A 0 gives 0.
        /// </summary>
        public decimal? s1
        {
            set { _s1 = value; }
            get { return _s1; }
        }
        /// <summary>
        /// t6_1_A / t6_A * 100; 20 of 80 gives 25.
        /// </summary>
        public decimal? s2
        {
            set { _s2 = value; }
            get { return _s2; }
        }
        /// <summary>
        /// (t6_A - t7_A) / t7_A * 100, which goes negative when the figure fell: 90 after 100 gives
        /// -10.
        /// </summary>
        public decimal? s3
        {
            set { _s3 = value; }
            get { return _s3; }
        }
        /// <summary>
        /// t8_1_A / t8_A * 100; 3 of 12 projects gives 25.
        /// </summary>
        public decimal? s4
        {
            set { _s4 = value; }
            get { return _s4; }
        }
        /// <summary>
        /// Copied from t8_2_A unchanged; likewise s6, s8, s11 to s21 and s24 to s26 each copy one
        /// adjusted column.
        /// </summary>
        public decimal? s5
        {
            set { _s5 = value; }
            get { return _s5; }
        }
        public decimal? s6
        {
            set { _s6 = value; }
            get { return _s6; }
        }
        /// <summary>
        /// t15_A / t13_A * 100; 30 of 300 staff gives 10.
        /// </summary>
        public decimal? s7
        {
            set { _s7 = value; }
            get { return _s7; }
        }
        public decimal? s8
        {
            set { _s8 = value; }
            get { return _s8; }
        }
        /// <summary>
        /// t17_A / t16_A without the factor 100; 40 over 20 gives 2.
        /// </summary>
        public decimal? s9
        {
            set { _s9 = value; }
            get { return _s9; }
        }
        /// <summary>
        /// (t18_A / t16_A) / (t14_A / t13_A); 60 / 20 = 3 and 500 / 250 = 2 give 1.5, and it is 0
        /// if either inner ratio is 0.
        /// </summary>
        public decimal? s10
        {
            set { _s10 = value; }
            get { return _s10; }
        }
        public decimal? s11
        {
            set { _s11 = value; }
            get { return _s11; }
        }
        public decimal? s12
        {
            set { _s12 = value; }
            get { return _s12; }
        }
        public decimal? s13
        {
            set { _s13 = value; }
            get { return _s13; }
        }
        public decimal? s14
        {
            set { _s14 = value; }
            get { return _s14; }
        }
        public decimal? s15
        {
            set { _s15 = value; }
            get { return _s15; }
        }
        public decimal? s16
        {
            set { _s16 = value; }
            get { return _s16; }
        }
        public decimal? s17
        {
            set { _s17 = value; }
            get { return _s17; }
        }
        public decimal? s18
        {
            set { _s18 = value; }
            get { return _s18; }
        }
        public decimal? s19
        {
            set { _s19 = value; }
            get { return _s19; }
        }
        public decimal? s20
        {
            set { _s20 = value; }
            get { return _s20; }
        }
        public decimal? s21
        {
            set { _s21 = value; }
            get { return _s21; }
        }
        /// <summary>
        /// t9_A / t3_A * 100; 200 of 1000 gives 20.
        /// </summary>
        public decimal? s22
        {
            set { _s22 = value; }
            get { return _s22; }
        }
        /// <summary>
        /// t10_A / t5_A * 100; 15 of 60 gives 25.
        /// </summary>
        public decimal? s23
        {
            set { _s23 = value; }
            get { return _s23; }
        }
        public decimal? s24
        {
            set { _s24 = value; }
            get { return _s24; }
        }
        public decimal? s25
        {
            set { _s25 = value; }
            get { return _s25; }
        }
        public decimal? s26
        {
            set { _s26 = value; }
            get { return _s26; }
        }
        /// <summary>
        /// Like each sN_p, written back by Update with the rest, so a null here clears the column.
        /// </summary>
        public decimal? s1_p
        {
            set { _s1_p = value; }
            get { return _s1_p; }
        }
        public decimal? s2_p
        {
            set { _s2_p = value; }
            get { return _s2_p; }
        }
        public decimal? s3_p
        {
            set { _s3_p = value; }
            get { return _s3_p; }
        }
        public decimal? s4_p
        {
            set { _s4_p = value; }
            get { return _s4_p; }
        }
        public decimal? s5_p
        {
            set { _s5_p = value; }
            get { return _s5_p; }
        }
        public decimal? s6_p
        {
            set { _s6_p = value; }
            get { return _s6_p; }
        }
        public decimal? s7_p
        {
            set { _s7_p = value; }
            get { return _s7_p; }
        }
        public decimal? s8_p
        {
            set { _s8_p = value; }
            get { return _s8_p; }
        }
        public decimal? s9_p
        {
            set { _s9_p = value; }
            get { return _s9_p; }
        }
        public decimal? s10_p
        {
            set { _s10_p = value; }
            get { return _s10_p; }
        }
        public decimal? s11_p
        {
            set { _s11_p = value; }
            get { return _s11_p; }
        }
        public decimal? s12_p
        {
            set { _s12_p = value; }
            get { return _s12_p; }
        }
        public decimal? s13_p
        {
            set { _s13_p = value; }
            get { return _s13_p; }
        }
        public decimal? s14_p
        {
            set { _s14_p = value; }
            get { return _s14_p; }
        }
        public decimal? s15_p
        {
            set { _s15_p = value; }
            get { return _s15_p; }
        }
        public decimal? s16_p
        {
            set { _s16_p = value; }
            get { return _s16_p; }
        }
        public decimal? s17_p
        {
            set { _s17_p = value; }
            get { return _s17_p; }
        }
        public decimal? s18_p
        {
            set { _s18_p = value; }
            get { return _s18_p; }
        }
        public decimal? s19_p
        {
            set { _s19_p = value; }
            get { return _s19_p; }
        }
        public decimal? s20_p
        {
            set { _s20_p = value; }
            get { return _s20_p; }
        }
        public decimal? s21_p
        {
            set { _s21_p = value; }
            get { return _s21_p; }
        }
        public decimal? s22_p
        {
            set { _s22_p = value; }
            get { return _s22_p; }
        }
        public decimal? s23_p
        {
            set { _s23_p = value; }
            get { return _s23_p; }
        }
        public decimal? s24_p
        {
            set { _s24_p = value; }
            get { return _s24_p; }
        }
        public decimal? s25_p
        {
            set { _s25_p = value; }
            get { return _s25_p; }
        }
        public decimal? s26_p
        {
            set { _s26_p = value; }
            get { return _s26_p; }
        }
        /// <summary>
        /// Inserted as 0; Update writes whatever is here, null included.
        /// </summary>
        public decimal? Score
        {
            set { _score = value; }
            get { return _score; }
        }
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }
    }
}

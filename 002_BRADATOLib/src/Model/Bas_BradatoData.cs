/*
 * Holds the id, name, industry code, score, result, comment and adjusted t31_1 value of one
 * enterprise row; SQLiteHelper.QueryModel fills only these properties and ignores the row's other
 * columns.
 */
using System;

namespace BRADATOLib.Model
{
    /// <summary>
    /// 企业技术中心填报数据（评分与认定用到的字段）
    /// </summary>
    [Serializable]
    public class Bas_BradatoData
    {
        /// <summary>
        /// Stored as text; QueryModel parses it with new Guid.
        /// </summary>
        private Guid _bradatodataid;
        private string _enname;
        private string _indscode;
        /// <summary>
        /// Nullable so a NULL Score, as left by UpdateForClearDealResult, reads as null rather than
        /// 0.
        /// </summary>
        private decimal? _score;
        private string _result;
        private string _comment;
        private decimal? _t31_1_a;
        public Bas_BradatoData()
        { }
        public Guid BradatoDataID
        {
            set { _bradatodataid = value; }
            get { return _bradatodataid; }
        }
        public string EnName
        {
            set { _enname = value; }
            get { return _enname; }
        }
        public string IndsCode
        {
            set { _indscode = value; }
            get { return _indscode; }
        }
        public decimal? Score
        {
            set { _score = value; }
            get { return _score; }
        }
        public string Result
        {
            set { _result = value; }
            get { return _result; }
        }
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }
        public decimal? t31_1_A
        {
            set { _t31_1_a = value; }
            get { return _t31_1_a; }
        }
    }
}

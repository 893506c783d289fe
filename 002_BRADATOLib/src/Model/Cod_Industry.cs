/*
 * Carries one industry code row between the database and the industry BLL; property names equal
 * column names so QueryModel can fill them, and the BLL binds every property on Add and Update.
 */
using System;

namespace BRADATOLib.Model
{
    /// <summary>
    /// 行业代码表，大类行业带有指标1、22、23的权重
    /// </summary>
    [Serializable]
    public class Cod_Industry
    {
        private string _indcode;
        private string _indname;
        private string _subindcode;
        /// <summary>
        /// Nullable weights: a NULL column leaves them null on read, and null is written back as
        /// NULL.
        /// </summary>
        private decimal? _expendw;
        private decimal? _incomew;
        private decimal? _profitw;
        private string _comment;
        public Cod_Industry()
        { }
        public string IndCode
        {
            set { _indcode = value; }
            get { return _indcode; }
        }
        public string IndName
        {
            set { _indname = value; }
            get { return _indname; }
        }
        /// <summary>
        /// Copied and stored as given; nothing here checks that it names an existing code.
        /// </summary>
        public string SubIndCode
        {
            set { _subindcode = value; }
            get { return _subindcode; }
        }
        public decimal? ExpendW
        {
            set { _expendw = value; }
            get { return _expendw; }
        }
        public decimal? IncomeW
        {
            set { _incomew = value; }
            get { return _incomew; }
        }
        public decimal? ProfitW
        {
            set { _profitw = value; }
            get { return _profitw; }
        }
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }
    }
}

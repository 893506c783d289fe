/*
 * Holds one score-item record as plain in-memory data: a code, a description, a unit, a comment,
 * and nullable decimal values, including seven level values each paired with a _p value. Every
 * property reads or writes its backing field directly, with no validation, conversion or
 * cross-checking. Callers fill an instance through the setters after the empty constructor and
 * read values back unchanged.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using BRADATOLib.Model;


namespace BRADATOLib
{
    #region Model
    namespace Model
    {
        // 分数代码表 - 由出题选择
        [Serializable]
        public class Cod_ScoreItem
        {
            /// <summary>
            /// Because the class is marked Serializable, field-based serializers such as
            /// BinaryFormatter record these private fields by name, so renaming or removing one
            /// breaks reading previously serialized instances.
            /// </summary>
            private string _itemcode;
            private string _itemdesc;
            /// <summary>
            /// Nullable decimals let a value stay unset (null) as distinct from zero, so callers
            /// must handle null before doing arithmetic.
            /// </summary>
            private decimal? _itemdefaultw;
            private string _itemunit;
            private decimal? _request;
            /// <summary>
            /// The lv0 to lv6 values and their _p partners are stored independently, and nothing
            /// here enforces an order between levels or requires each pair to be filled together.
            /// </summary>
            private decimal? _lv0;
            private decimal? _lv0_p;
            private decimal? _lv1;
            private decimal? _lv1_p;
            private decimal? _lv2;
            private decimal? _lv2_p;
            private decimal? _lv3;
            private decimal? _lv3_p;
            private decimal? _lv4;
            private decimal? _lv4_p;
            private decimal? _lv5;
            private decimal? _lv5_p;
            private decimal? _lv6;
            private decimal? _lv6_p;
            private string _comment;
            /// <summary>
            /// Leaves every field at its default: strings are null and every nullable decimal is
            /// null, so a new instance carries no values until its setters are called.
            /// </summary>
            public Cod_ScoreItem()
            { }
            public string ItemCode
            {
                set { _itemcode = value; }
                get { return _itemcode; }
            }
            public string ItemDesc
            {
                set { _itemdesc = value; }
                get { return _itemdesc; }
            }
            public decimal? ItemDefaultW
            {
                set { _itemdefaultw = value; }
                get { return _itemdefaultw; }
            }
            public string ItemUnit
            {
                set { _itemunit = value; }
                get { return _itemunit; }
            }
            public decimal? Request
            {
                set { _request = value; }
                get { return _request; }
            }
            /// <summary>
            /// Like every property here, lv0 passes the value straight through, so null or any
            /// decimal, including a negative one, is accepted as given.
            /// </summary>
            public decimal? lv0
            {
                set { _lv0 = value; }
                get { return _lv0; }
            }
            public decimal? lv0_p
            {
                set { _lv0_p = value; }
                get { return _lv0_p; }
            }
            public decimal? lv1
            {
                set { _lv1 = value; }
                get { return _lv1; }
            }
            public decimal? lv1_p
            {
                set { _lv1_p = value; }
                get { return _lv1_p; }
            }
            public decimal? lv2
            {
                set { _lv2 = value; }
                get { return _lv2; }
            }
            public decimal? lv2_p
            {
                set { _lv2_p = value; }
                get { return _lv2_p; }
            }
            public decimal? lv3
            {
                set { _lv3 = value; }
                get { return _lv3; }
            }
            public decimal? lv3_p
            {
                set { _lv3_p = value; }
                get { return _lv3_p; }
            }
            public decimal? lv4
            {
                set { _lv4 = value; }
                get { return _lv4; }
            }
            public decimal? lv4_p
            {
                set { _lv4_p = value; }
                get { return _lv4_p; }
            }
            public decimal? lv5
            {
                set { _lv5 = value; }
                get { return _lv5; }
            }
            public decimal? lv5_p
            {
                set { _lv5_p = value; }
                get { return _lv5_p; }
            }
            public decimal? lv6
            {
                set { _lv6 = value; }
                get { return _lv6; }
            }
            public decimal? lv6_p
            {
                set { _lv6_p = value; }
                get { return _lv6_p; }
            }
            /// <summary>
            /// Comment accepts null or any text, and ItemCode, ItemDesc and ItemUnit likewise apply
            /// no length or format check.
            /// </summary>
            public string Comment
            {
                set { _comment = value; }
                get { return _comment; }
            }
        }
    }
    #endregion

}

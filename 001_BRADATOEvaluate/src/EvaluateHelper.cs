/*
 * Maps a measured value of a scoring item to points, using up to seven thresholds (lv0 to lv6) and
 * their point values (lv0_p to lv6_p) read from the item's Cod_ScoreItem record. The value is
 * tested first against pairs of equal neighbouring thresholds, then against half-open bands [lvN,
 * lvN+1), and last against the open band from lv6 upward. The result is -1 when no record exists
 * or no band holds the value.
 */
using BRADATOLib;

namespace BRADATO.Evaluate
{
    public static class EvaluateHelper
    {

        /// <summary>
        /// 计算指标实际值对应的分值
        /// </summary>
        public static decimal CalculateItemPoint(string strItemCode, decimal decItemValue)
        {
            BRADATOLib.BLL.Cod_ScoreItem bll = new BRADATOLib.BLL.Cod_ScoreItem();
            // Callers get -1 when the item code has no record or the value lies below every band.
            decimal decResult = -1;

            // This method keeps nothing between calls, so each call looks the record up again
            // through GetModel.
            BRADATOLib.Model.Cod_ScoreItem model = bll.GetModel(strItemCode);
            if (model != null)
            {
                decimal lv0, lv1, lv2, lv3, lv4, lv5, lv6;
                decimal lv0_p, lv1_p, lv2_p, lv3_p, lv4_p, lv5_p, lv6_p;
                // Each threshold and point value is parsed from its string form; an unparsable
                // value becomes -1, except an unset upper threshold (lv1 to lv6), which becomes
                // decimal.MaxValue so that no value reaches the levels an item does not have.
                if (!decimal.TryParse(model.lv0.ToString(), out lv0))
                {
                    lv0 = -1;
                }

                if (!decimal.TryParse(model.lv1.ToString(), out lv1))
                {
                    lv1 = decimal.MaxValue;
                }

                if (!decimal.TryParse(model.lv2.ToString(), out lv2))
                {
                    lv2 = decimal.MaxValue;
                }

                if (!decimal.TryParse(model.lv3.ToString(), out lv3))
                {
                    lv3 = decimal.MaxValue;
                }

                if (!decimal.TryParse(model.lv4.ToString(), out lv4))
                {
                    lv4 = decimal.MaxValue;
                }

                if (!decimal.TryParse(model.lv5.ToString(), out lv5))
                {
                    lv5 = decimal.MaxValue;
                }

                if (!decimal.TryParse(model.lv6.ToString(), out lv6))
                {
                    lv6 = decimal.MaxValue;
                }

                if (!decimal.TryParse(model.lv0_p.ToString(), out lv0_p))
                {
                    lv0_p = -1;
                }

                if (!decimal.TryParse(model.lv1_p.ToString(), out lv1_p))
                {
                    lv1_p = -1;
                }

                if (!decimal.TryParse(model.lv2_p.ToString(), out lv2_p))
                {
                    lv2_p = -1;
                }

                if (!decimal.TryParse(model.lv3_p.ToString(), out lv3_p))
                {
                    lv3_p = -1;
                }

                if (!decimal.TryParse(model.lv4_p.ToString(), out lv4_p))
                {
                    lv4_p = -1;
                }

                if (!decimal.TryParse(model.lv5_p.ToString(), out lv5_p))
                {
                    lv5_p = -1;
                }

                if (!decimal.TryParse(model.lv6_p.ToString(), out lv6_p))
                {
                    lv6_p = -1;
                }


                // Equal neighbouring thresholds make the band [lvN, lvN+1) empty, so these checks
                // run first and give a value sitting exactly on such a pair lvN_p. For example,
                // with lv1 = lv2 = 50 and lv3 = 80, a value of 50 earns lv1_p, whereas the range
                // checks alone would give lv2_p.
                if (decItemValue == lv0 && decItemValue == lv1)
                {
                    decResult = lv0_p;
                }
                else if (decItemValue == lv1 && decItemValue == lv2)
                {
                    decResult = lv1_p;
                }
                else if (decItemValue == lv2 && decItemValue == lv3)
                {
                    decResult = lv2_p;
                }
                else if (decItemValue == lv3 && decItemValue == lv4)
                {
                    decResult = lv3_p;
                }
                else if (decItemValue == lv4 && decItemValue == lv5)
                {
                    decResult = lv4_p;
                }
                else if (decItemValue == lv5 && decItemValue == lv6)
                {
                    decResult = lv5_p;
                }


                else if (decItemValue >= lv0 && decItemValue < lv1)
                {
                    // Branches are tried top to bottom and the first match wins, so the bands only
                    // line up end to end when the thresholds ascend. With lv0 = 0, lv1 = 60, lv2 =
                    // 80 and lv3 to lv6 unset, 70 falls in [60, 80) and earns lv1_p, 95 falls in
                    // [80, MaxValue) and earns lv2_p, and -5 matches nothing and returns -1.
                    decResult = lv0_p;
                }
                else if (decItemValue >= lv1 && decItemValue < lv2)
                {
                    decResult = lv1_p;
                }
                else if (decItemValue >= lv2 && decItemValue < lv3)
                {
                    decResult = lv2_p;
                }
                else if (decItemValue >= lv3 && decItemValue < lv4)
                {
                    decResult = lv3_p;
                }
                else if (decItemValue >= lv4 && decItemValue < lv5)
                {
                    decResult = lv4_p;
                }
                else if (decItemValue >= lv5 && decItemValue < lv6)
                {
                    decResult = lv5_p;
                }
                else if (decItemValue >= lv6)
                {
                    // With lv6 unset, this branch is reached at most by decimal.MaxValue itself.
                    decResult = lv6_p;
                }

            }

            return decResult;

        }



    }


}

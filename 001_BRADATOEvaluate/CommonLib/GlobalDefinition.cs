/*
 * Shared constants: the enterprise kinds handled, and the status texts that are compared with
 * stored values.
 */
namespace BRADATO.CommonLib
{
    /// <summary>
    /// 全局定义
    /// </summary>
    public class GlobalDefinition
    {
        /// <summary>
        /// 企业类型：J 认定，P 评价
        /// </summary>
        public enum EType
        {
            J,
            P,
            Enterprise,
            Ntec
        }

        /// <summary>
        /// 处理状态，数据库中保存的就是这些文字
        /// </summary>
        public static class DealStatus
        {
            public const string Initial = "未核定";
            public const string Adjusted = "已核定";
            public const string Scored = "已评分";
            /// <summary>
            /// Scored, S and DealStatus_ScoreCalculated hold the same text, as do Commented and J,
            /// so a stored value matches each of them.
            /// </summary>
            public const string S = "已评分";
            public const string DealStatus_ScoreCalculated = "已评分";
            public const string Commented = "已评定";
            public const string J = "已评定";
        }
    }
}

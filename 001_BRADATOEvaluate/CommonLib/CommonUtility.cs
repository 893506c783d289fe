/*
 * Two small helpers: one strips trailing pairs of zeros from a region code, and the other opens a
 * file with its associated program, showing any failure in a message box instead of throwing.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace BRADATO.CommonLib
{
    /// <summary>
    /// 通用工具
    /// </summary>
    public static class CommonUtility
    {
        /// <summary>
        /// 去掉地区代码末尾成对的“00”，例如 320100 为 3201，320000 为 32
        /// </summary>
        public static string StCodeTrim(string stCode)
        {
            string strCode = stCode.Trim();
            // Only whole pairs are removed, so 3210 stays as it is. An all-zero code such as
            // 000000 shrinks step by step to the empty string.
            while (strCode.EndsWith("00"))
            {
                strCode = strCode.Substring(0, strCode.Length - 2);
            }
            return strCode;
        }

        /// <summary>
        /// 用系统关联的程序打开文件
        /// </summary>
        public static void OpenFile(string filePath)
        {
            try
            {
                Process.Start(filePath);
            }
            catch (Exception Err)
            {
                MessageBox.Show("打开文件时发生错误：" + Err.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}

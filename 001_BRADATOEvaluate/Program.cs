/*
 * Visual styles and text rendering are set before any window exists, as WinForms requires. The
 * database call then runs before frmMain is created, and Run blocks until that window closes.
 */
using System;
using System.Windows.Forms;

namespace BRADATO.Evaluate
{
    static class Program
    {
        /// <summary>
        /// 程序入口：数据库不存在时先创建，再打开主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            BRADATOLib.SQLiteHelper.CreateDatabaseIfMissing();
            Application.Run(new frmMain());
        }
    }
}

/*
 * Starts the Windows Forms application: constructs Lan to choose Chinese (0) or English (1) from
 * the UI culture, loads the saved parameters into the shared static Param, then runs the main
 * window.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace DewPointMeter
{
    /// <summary>
    /// 程序入口类
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 系统参数
        /// </summary>
        public static SysParam Param;

        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //中文界面用索引0，其他语言用英文(索引1)
            new Lauguage.Lan(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh" ? 0 : 1);
            // Param must be set before frmMain is created, because its constructor lists
            // Param.Equipment straight away.
            Param = SysParam.Load();  //读取参数设置文件

            Application.Run(new frmMain());
        }
    }
}

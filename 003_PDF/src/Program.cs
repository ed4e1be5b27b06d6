using System;
using System.Windows.Forms;

namespace 互盾PDF编辑器
{
    static class Program
    {
        /// <summary>
        /// "Finish" once Index_Load has filled the recent-file menus.
        /// </summary>
        public static string MainInfo_LoadFinish;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Index());
        }
    }
}

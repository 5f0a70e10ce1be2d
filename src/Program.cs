/*
 * Starts the Windows Forms app on an STA thread with visual styles and GDI text rendering, then
 * runs Form1 until it closes.
 */
using System;
using System.Windows.Forms;

namespace 养老管理系统
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}

/*
 * Starts the application by running a new MainFrm as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsTail
{
    static class Program
    {
        // 程序入口。命令行参数由 MainFrm_Shown 读取。
        [STAThread]
        static void Main()
        {
            Application.Run(new MainFrm());
        }
    }
}

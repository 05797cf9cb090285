/*
 * Starts the program. GLB.ad is created empty when GLB is first used. Main builds the pad and then
 * the floating window, and the message loop runs as long as the pad form stays open.
 */
using System;
using System.Windows.Forms;

namespace CymeFen
{
    /// <summary>
    /// 全局对象：便签、浮动图标与提醒列表
    /// </summary>
    static class GLB
    {
        public static DeskPad np;
        public static Floating flt;
        public static AlarmData ad = new AlarmData();
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GLB.np = new DeskPad();
            GLB.flt = new Floating();
            Application.Run(GLB.np);
        }
    }
}

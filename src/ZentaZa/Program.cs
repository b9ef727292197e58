/*
 * Allows one running copy through a named system mutex, then shows the login dialog and runs the
 * main form only when login returns OK.
 */
using System.Windows.Forms;
using System;

namespace ZentaZa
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
            System.Threading.Mutex instance = new System.Threading.Mutex(false, "ThisShouldOnlyRunOnce");
            // A zero timeout returns at once, so running is true only when another process already
            // owns the mutex.
            bool running = !instance.WaitOne(0, false);
            if (!running)
            {

                frmLogin frm = new frmLogin();
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    frmMain fm = new frmMain();
                    Application.Run(fm);
                }
                
            }
            else
            {
                MessageBox.Show("程序正在运行中，请勿重复启动！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // Keeps the mutex reachable until Main returns, so garbage collection cannot release
            // it while the main form runs.
            GC.KeepAlive(instance);
        }
    }
}

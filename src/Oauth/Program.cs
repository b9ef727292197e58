/*
 * Starts the form only when a non-empty first argument is given, storing it in StringPlus.param
 * for the form to parse; otherwise Main returns without showing a window.
 */
using System;
using System.Windows.Forms;
using Common;

namespace Oauth
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
 
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                if (!(args.Length <= 0 || string.IsNullOrEmpty(args[0])))
                {
                    StringPlus.param = args[0];
                    Application.Run(new frmTaoOauth());
                }
            
        }
    }
}

/*
 * Starts the app: applies rendering defaults, passes the first argument (or null) to
 * Engine.IniSolver, and shows the login form only if that returns true.
 */
using System;
using System.Windows.Forms;

namespace QuabeTec
{
    static class Program
    {
        /// Hlavní vstupní bod aplikace: QuabeTec.exe setup.ini
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);

            if (!Engine.IniSolver(args.Length > 0 ? args[0] : null))
                return;

            AppState.FrmLogin = frmLogin.GetInstance();
            Application.Run(AppState.FrmLogin);
        }
    }
}

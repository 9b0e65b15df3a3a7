using System;
using System.Windows.Forms;

namespace GALRALIX.Presentation
{
    static class Program
    {
        /// <summary>
        /// This machine's licence check, then the login, then the main window. The program ends
        /// here when the check or the login does not let it go on.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (!Licensing.Check())
                return;

            using (LoginForm login = new LoginForm())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new MainForm());
        }
    }
}

/*
 * Signs the user in before any main window opens. The Login dialog runs first, and only an OK
 * result starts the message loop, on a form picked by the first command-line argument.
 */
using System;
using System.Windows.Forms;

namespace V5
{
    static class Program
    {
        /// <summary>
        /// Shows Login; after sign-in runs MainBuyForm, or SaleorderFrm when the first argument
        /// is "SaleorderFrm".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it comes ahead of the Login dialog.
            Application.SetCompatibleTextRenderingDefault(false);
            using (Login login = new Login())
            {
                // Any other result, such as closing the dialog, ends the program without showing a
                // form.
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            if (args.Length > 0 && args[0] == "SaleorderFrm")
            {
                Application.Run(new SaleorderFrm());
            }
            else
            {
                Application.Run(new MainBuyForm());
            }
        }
    }
}

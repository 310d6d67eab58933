/*
 * Starts the application behind a registration check. If the stored registration text equals "Not
 * Register", or ParseRegInfo returns nonzero, Register dialogs run until one verifies. The main
 * form runs only after that check passes.
 */
using System;
using System.Windows.Forms;

namespace dBidding
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AppSettings appSettings = new AppSettings();
            RegInfo regInfo = new RegInfo(appSettings.RegInfo);

            // Because of short-circuit evaluation, ParseRegInfo is not called when the stored text
            // is the placeholder.
            if (appSettings.RegInfo == "Not Register" || regInfo.ParseRegInfo() != 0)
            {
                bool verified = false;
                // A failed verification opens a fresh dialog, and any result other than OK ends
                // the loop unverified, so the application exits.
                while (!verified)
                {
                    Register form = new Register();
                    if (form.ShowDialog() != DialogResult.OK)
                        break;
                    verified = form.VerifyRegInfo();
                }
                if (!verified)
                {
                    Application.Exit();
                    return;
                }
            }

            Application.Run(new BiddingFormer());
        }
    }
}

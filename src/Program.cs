/*
 * Opens the main window only after a licence decision. If licence.txt exists, it must decrypt to
 * this computer's name. Otherwise the Licensing dialog's result chooses full mode (OK) or trial
 * mode (Ignore). A failed confirmation or any other dialog result exits without opening the main
 * window.
 */
using System;
using System.Windows.Forms;
using TimeRecorder.Classes;

namespace TimeRecorder
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {            

            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws after that.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (TRLicensing.CheckLicenceFile())
            {
                if (TRLicensing.ConfirmLicence())
                    Application.Run(new MainForm(false));
                else
                    MessageBox.Show("Unable to confirm licence, please contact Fabrikam Systems", "Mivovia Time Recorder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Licensing licensing = new Licensing();
                licensing.ShowDialog();

                // MainForm's argument is the trial flag, so true is passed only after Ignore.
                if (licensing.DialogResult == DialogResult.OK)
                    Application.Run(new MainForm(false));
                else if (licensing.DialogResult == DialogResult.Ignore)//tell main screen we're in trial mode
                    Application.Run(new MainForm(true));
            }            
        }

        
    }
}

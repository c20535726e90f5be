using System;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes.Common;

namespace TORTEZA.SyriRaComponent
{
    /// <summary>
    /// The class contains the Main () method of the code
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Main for SyriRa
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);

            // The check runs before the main form is built, so a second copy exits without
            // creating any UI.
            if (CheckIfAppRunning())
            {
                System.Windows.Forms.MessageBox.Show("Another instance of the application is already running.", "SyriRa for MS Outlook", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Application.Run(new TORTEZA.SyriRaComponent.SyriRaComponent());
        }

        /// <summary>
        /// Method to check if the application is already running.
        /// </summary>
        private static bool CheckIfAppRunning()
        {
            bool isAlreadyRunning = false;
            try
            {
                string currentProc = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
                // Any process with the same executable name counts, including unrelated programs
                // or copies in other user sessions.
                System.Diagnostics.Process[] processList = System.Diagnostics.Process.GetProcessesByName(currentProc);
                if (processList.Length > 1)
                {
                    isAlreadyRunning = true;
                }
            }
            catch (Exception err)
            {            
            }
            return isAlreadyRunning;
        }
    }
}

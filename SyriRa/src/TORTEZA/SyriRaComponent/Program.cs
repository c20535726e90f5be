using System;
using System.Linq;
using System.Windows.Forms;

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
                MessageBox.Show("Another instance of the application is already running.", "SyriRa for MS Outlook", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Application.Run(new SyriRaComponent());
        }

        /// <summary>
        /// Method to check if the application is already running.
        /// </summary>
        private static bool CheckIfAppRunning()
        {
            bool isAlreadyRunning = false;
            try
            {
                System.Diagnostics.Process objCurrent = System.Diagnostics.Process.GetCurrentProcess();
                string currentProc = objCurrent.ProcessName;
                // Only a process of the same executable file in the same user session counts.
                System.Diagnostics.Process[] processList = System.Diagnostics.Process.GetProcessesByName(currentProc)
                    .Where(objProcess => objProcess.SessionId == objCurrent.SessionId && objProcess.MainModule.FileName == objCurrent.MainModule.FileName).ToArray();
                if (processList.Length > 1 || IsMonoCopyRunning(currentProc))
                {
                    isAlreadyRunning = true;
                }
            }
            catch (Exception)
            {
            }
            return isAlreadyRunning;
        }

        /// <summary>
        /// Under Mono another copy is named after the runtime, so the first program its runtime's
        /// command line names, its login session and the files it maps tell whether it runs this
        /// one in this session.
        /// </summary>
        private static bool IsMonoCopyRunning(string p_strProcessName)
        {
            int iCurrentId = System.Diagnostics.Process.GetCurrentProcess().Id;
            foreach (System.Diagnostics.Process objProcess in System.Diagnostics.Process.GetProcesses())
            {
                try
                {
                    if (objProcess.Id == iCurrentId || !objProcess.ProcessName.StartsWith("mono"))
                        continue;
                    string sProcessDir = "/proc/" + objProcess.Id;
                    string[] arrArguments = System.IO.File.ReadAllText(sProcessDir + "/cmdline").Split('\0');
                    string sProgram = arrArguments.Skip(1).FirstOrDefault(sArgument => !sArgument.StartsWith("-"));
                    if (sProgram != null && System.IO.Path.GetFileNameWithoutExtension(sProgram) == p_strProcessName
                        && System.IO.File.ReadAllText(sProcessDir + "/sessionid") == System.IO.File.ReadAllText("/proc/self/sessionid")
                        && System.IO.File.ReadAllText(sProcessDir + "/maps").Contains(" " + Application.ExecutablePath + "\n"))
                        return true;
                }
                catch (Exception)
                {
                }
            }
            return false;
        }
    }
}

/*
 * Base for the wizard tests: each test gets a new main window over the process-wide ViewManager,
 * whose reader details and selected files are reset first because they would otherwise carry over
 * from the previous test. Helpers add and tick a file the way Browse does, tick a single folder
 * path, and pump messages while waiting for background work. Parallel test runs are turned off for
 * the assembly, because the tests share the static ViewManager, AppSettings and the UI thread.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent;
using TORTEZA.SyriRaComponent.Classes;
using TORTEZA.SyriRaComponent.Classes.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyriRa.Tests
{
    /// <summary>
    /// Opens the main window as Program.Main builds it, on a shared ViewManager emptied first.
    /// </summary>
    public abstract class WizardFixture : IDisposable
    {
        internal SyriRaComponent objWindow;

        /// <summary>
        /// Captured when the fixture is constructed, before the test changes them, so Dispose can
        /// restore them.
        /// </summary>
        private readonly string m_strReaderName = AppSettings.ReaderName;
        private readonly string m_strScanFileExt = AppSettings.ScanFileExt;

        internal static string DataFile(string p_strName)
        {
            // The data folder sits three levels above the test output directory.
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "data", p_strName));
        }

        internal SyriRaComponent OpenWindow()
        {
            ViewManager objViewManager = ViewManager.GetInstance();
            objViewManager.readerDetails = null;
            objViewManager.m_SelectedFiles.Clear();
            objWindow = new SyriRaComponent();
            objWindow.Show();
            // Lets the messages queued by Show run before the test looks at the controls.
            Application.DoEvents();
            return objWindow;
        }

        internal SyriRaComponentPresenter Presenter
        {
            get { return objWindow.objPresenter; }
        }

        /// <summary>
        /// Adds a file as Browse does and ticks it.
        /// </summary>
        internal void TickFile(string p_strFileName)
        {
            DataGridView objGrid = Presenter.objFileBrowser.dataGridViewBrowseFile;
            // The size is given in whole KiB by integer division, so 3000 bytes gives 2. The row
            // is added unticked and then set to true as a separate change, the way a click ticks
            // it.
            int iRow = objGrid.Rows.Add(false, p_strFileName, new FileInfo(p_strFileName).Length / 1024);
            objGrid.Rows[iRow].Cells[0].Value = true;
        }

        internal static readonly string[] SentItems = { "Top of Personal Folders", "lokay-m", "MLOKAY (Non-Privileged)", "Sent Items" };

        /// <summary>
        /// Ticks only the folder at the path in the folder step.
        /// </summary>
        internal static void TickOnly(TreeNodeCollection p_objNodes, string[] p_arrPath)
        {
            foreach (TreeNode objNode in p_objNodes)
            {
                // A node is on the path when its text matches the first remaining name, and only
                // the node matching the last name is ticked. Every other node, including the
                // ancestors on the path, is unticked, and the children of a node that is off the
                // path get an empty path, so they are all unticked as well.
                bool isOnPath = p_arrPath.Length > 0 && objNode.Text == p_arrPath[0];
                objNode.Checked = isOnPath && p_arrPath.Length == 1;
                TickOnly(objNode.Nodes, isOnPath ? p_arrPath.Skip(1).ToArray() : new string[0]);
            }
        }

        /// <summary>
        /// Pumps the window's messages until the condition holds or a minute passes.
        /// </summary>
        internal static void WaitFor(Func<bool> p_Condition)
        {
            Stopwatch objWatch = Stopwatch.StartNew();
            // Checks about every 20 ms; after one minute the loop stops and the final Assert fails
            // the test.
            while (!p_Condition() && objWatch.Elapsed < TimeSpan.FromMinutes(1))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(p_Condition());
        }

        public void Dispose()
        {
            // Puts back the static settings first, then disposes the window only if OpenWindow
            // ran.
            AppSettings.ReaderName = m_strReaderName;
            AppSettings.ScanFileExt = m_strScanFileExt;
            if (objWindow != null)
                objWindow.Dispose();
        }
    }
}

/*
 * Checks the first wizard step: its labels follow the configured reader name and file extension,
 * data files registered under the profile registry keys are listed in the grid, and ticking a row
 * fills or empties the shared ViewManager's selected-file list. Each test opens a fresh window
 * through WizardFixture, which also restores the changed AppSettings afterwards.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using TORTEZA.SyriRaComponent.Classes;
using TORTEZA.SyriRaComponent.Classes.Common;
using TORTEZA.SyriRaComponent.View;
using Xunit;

namespace SyriRa.Tests
{
    public class FileStepTests : WizardFixture
    {
        [Theory]
        [InlineData("Microsoft Outlook", ".pst", "List of PST files", "PST file path")]
        [InlineData("Exchange Offline Storage", ".ost", "List of OST files", "OST file path")]
        [InlineData("Microsoft Exchange Server", ".edb", "List of EDB files", "EDB file path")]
        public void LabelsNameTheReadersFiles(string p_strReaderName, string p_strScanFileExt, string p_strList, string p_strPath)
        {
            // Both settings are set before OpenWindow so the new window sees them; the fixture's
            // Dispose puts the old values back.
            AppSettings.ReaderName = p_strReaderName;
            AppSettings.ScanFileExt = p_strScanFileExt;
            OpenWindow();

            ucFileBrowseView objView = Presenter.objFileBrowser;
            Assert.Equal(p_strList, objView.Controls["lblListOfFile"].Text);
            Assert.Equal(p_strPath, objView.dataGridViewBrowseFile.Columns["FileName"].HeaderText);
            Assert.Equal("Browse...", objView.Controls["btnBrowse"].Text);
        }

        [Fact]
        public void ExistingDataFilesOfTheOutlookProfilesAreListed()
        {
            // The profiles key differs when the OS major.minor version is 6.2, so the test writes
            // under the key that matches the machine it runs on.
            string sKeyPath = Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 2
                ? "Software\\Microsoft\\Office\\15.0\\Outlook\\Profiles"
                : "Software\\Microsoft\\Windows NT\\CurrentVersion\\Windows Messaging Subsystem\\Profiles";
            string sEnron = DataFile("enron.pst");
            // Two profile entries are written as NUL-terminated UTF-16 bytes: one pointing at an
            // existing store and one at a file that does not exist.
            using (RegistryKey objKey = Registry.CurrentUser.CreateSubKey(sKeyPath + "\\Outlook\\0a0d020000000000c000000000000046"))
                objKey.SetValue("001f6700", Encoding.Unicode.GetBytes(sEnron + "\0"));
            using (RegistryKey objKey = Registry.CurrentUser.CreateSubKey(sKeyPath + "\\Outlook\\9207f3e0a3b11019908b08002b2a56c2"))
                objKey.SetValue("001f6700", Encoding.Unicode.GetBytes(DataFile("missing.pst") + "\0"));
            try
            {
                OpenWindow();
                DataGridViewRowCollection objRows = Presenter.objFileBrowser.dataGridViewBrowseFile.Rows;
                // Only the existing file is listed, so paths that do not exist are dropped, and
                // the listed row starts unticked.
                Assert.Equal(new[] { sEnron }, objRows.Cast<DataGridViewRow>().Select(objRow => (string)objRow.Cells["FileName"].Value));
                Assert.Equal(false, objRows[0].Cells[0].Value);
            }
            finally
            {
                // Removes the whole profiles tree even when an assertion fails, so the entries do
                // not leak into later tests.
                Registry.CurrentUser.DeleteSubKeyTree(sKeyPath);
            }
        }

        [Fact]
        public void TickingSelectsTheFileAndTheCheckNeedsOne()
        {
            OpenWindow();
            ucFileBrowseView objView = Presenter.objFileBrowser;
            ViewManager objViewManager = ViewManager.GetInstance();
            string sMessage = string.Empty;
            // With no row ticked, the check fails with the select-file message.
            Assert.False(objView.CheckValidation(ref sMessage));
            Assert.Equal(TORTEZA.SyriRaComponent.Classes.Common.Message.MESSAGE_SELECT_FILE, sMessage);

            string sEnron = DataFile("enron.pst");
            TickFile(sEnron);
            Assert.Equal(sEnron, objViewManager.m_SelectedFiles.Single().FileName);
            Assert.False(objViewManager.m_SelectedFiles[0].IsAdvanceScan);
            ((CheckBox)objView.Controls["chkAdvanceScan"]).Checked = true;
            // Ticking the advance-scan box updates the entry that is already selected, not only
            // files picked later.
            Assert.True(objViewManager.m_SelectedFiles[0].IsAdvanceScan);
            Assert.True(objView.CheckValidation(ref sMessage));

            // Unticking the row removes its file from m_SelectedFiles.
            objView.dataGridViewBrowseFile.Rows[0].Cells[0].Value = false;
            Assert.Empty(objViewManager.m_SelectedFiles);
        }
    }
}

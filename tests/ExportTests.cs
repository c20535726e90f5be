/*
 * Drives the wizard through its three steps to export one folder of a sample store as message
 * files, then checks the buttons during the run, the count string, the files written and their
 * subjects. Subject reads a subject back from either an .eml or a .msg file, so both output
 * formats are checked against the same expected subject. A second test checks that the export
 * options step rejects an empty destination and a destination that does not exist.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MimeKit;
using OpenMcdf;
using TORTEZA.SyriRaComponent.View;
using Xunit;

namespace SyriRa.Tests
{
    public class ExportTests : WizardFixture
    {
        /// <summary>
        /// Chooses the reader by extension: .eml is parsed as MIME with MimeKit, and anything else
        /// is opened with OpenMcdf as a compound file whose named stream holds the subject.
        /// </summary>
        private static string Subject(string p_strFile)
        {
            if (p_strFile.EndsWith(".eml"))
                return MimeMessage.Load(p_strFile).Subject;
            using (RootStorage objRoot = RootStorage.OpenRead(p_strFile))
            using (CfbStream objStream = objRoot.OpenStream("__substg1.0_0037001F"))
            using (MemoryStream objBytes = new MemoryStream())
            {
                // The stream holds UTF-16 text padded with NUL characters, so these are trimmed to
                // let the result compare equal to a plain string.
                objStream.CopyTo(objBytes);
                return Encoding.Unicode.GetString(objBytes.ToArray()).TrimEnd('\0');
            }
        }

        [Theory]
        [InlineData(false, "*.msg")]
        [InlineData(true, "*.eml")]
        public void ExportWritesTheTickedFolderAndCountsIt(bool p_isEml, string p_strPattern)
        {
            // A new folder under the temp path for each run, so earlier output can't be counted;
            // it is deleted at the end of the test.
            string sDestination = Path.Combine(Path.GetTempPath(), "syrira-export-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(sDestination);
            string sEnron = DataFile("enron.pst");
            OpenWindow();
            TickFile(sEnron);
            Presenter.btnNext_Click();
            TickOnly(Presenter.objFolderView.sysTreeViewFolders.Nodes[0].Nodes, SentItems);
            Presenter.btnNext_Click();
            ucExportOptionView objOption = Presenter.objExportOption;
            objOption.sysTxtDestination.Text = sDestination;
            // When false, the other format stays selected, which matches the *.msg pattern.
            objOption.sysRadioButtonEml.Checked = p_isEml;
            Presenter.btnNext_Click();

            // Straight after Next, both buttons are disabled while the export runs; Back becoming
            // enabled again is what WaitFor takes as the end of the run.
            Assert.False(objWindow.btnBack.Enabled);
            Assert.False(objWindow.btnNext.Enabled);
            WaitFor(() => objWindow.btnBack.Enabled);
            Assert.Equal("2,0,2,0,0,0,0,0,Done", Presenter.GetAllExportCount(sEnron));
            // Output is expected under the destination, then a folder named after the store file,
            // then one folder per name in SentItems.
            string[] arrFiles = Directory.GetFiles(Path.Combine(new[] { sDestination, "enron" }.Concat(SentItems).ToArray()), p_strPattern);
            Assert.Equal(2, arrFiles.Length);
            Assert.Contains("Cirque du Soleil - Dralion", arrFiles.Select(Subject));

            // Going back and exporting again into an emptied destination must give the same count
            // string, so counts are not added across runs.
            Presenter.btnBack_Click();
            Directory.Delete(sDestination, true);
            Directory.CreateDirectory(sDestination);
            Presenter.btnNext_Click();
            WaitFor(() => objWindow.btnBack.Enabled);
            Assert.Equal("2,0,2,0,0,0,0,0,Done", Presenter.GetAllExportCount(sEnron));
            Directory.Delete(sDestination, true);
        }

        [Fact]
        public void OptionCheckNeedsAnExistingDestination()
        {
            OpenWindow();
            TickFile(DataFile("enron.pst"));
            Presenter.btnNext_Click();
            Presenter.btnNext_Click();
            ucExportOptionView objOption = Presenter.objExportOption;
            string sMessage = string.Empty;

            // An empty destination fails with the select-destination message, while a path that
            // doesn't exist fails with a different message.
            Assert.False(objOption.CheckValidation(ref sMessage));
            Assert.Equal(TORTEZA.SyriRaComponent.Classes.Common.Message.MESSAGE_SELECT_DESTINATION, sMessage);
            objOption.sysTxtDestination.Text = Path.Combine(Path.GetTempPath(), "syrira-missing-" + Guid.NewGuid().ToString("N"));
            Assert.False(objOption.CheckValidation(ref sMessage));
            Assert.Equal(TORTEZA.SyriRaComponent.Classes.Common.Message.MESSAGE_DESTINATION_NOT_FOUND, sMessage);
        }
    }
}

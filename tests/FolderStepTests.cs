/*
 * Checks the folder step after a file is ticked: the tree holds one root per ticked file with that
 * store's folders, advance scan adds a recovered-items folder when the step is visited again, a
 * file that isn't a mail store gives an empty root and a log entry, and the check stores the
 * ticked folder path in the selected file. Names flattens one tree level to its node texts for
 * compact assertions.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes;
using TORTEZA.SyriRaComponent.View;
using TORTEZA.SysMessagingItems;
using Logger;
using Xunit;

namespace SyriRa.Tests
{
    public class FolderStepTests : WizardFixture
    {
        private static string[] Names(TreeNodeCollection p_objNodes)
        {
            return p_objNodes.Cast<TreeNode>().Select(objNode => objNode.Text).ToArray();
        }

        [Fact]
        public void FolderTreeOfTheTickedFile()
        {
            OpenWindow();
            string sEnron = DataFile("enron.pst");
            TickFile(sEnron);
            Presenter.btnNext_Click();

            TreeNodeCollection objFiles = Presenter.objFolderView.sysTreeViewFolders.Nodes;
            Assert.Equal(new[] { sEnron }, Names(objFiles));
            // The file's root node has other children as well, so the top folder is found by its
            // text rather than by index.
            TreeNode objTop = objFiles[0].Nodes.Cast<TreeNode>().Single(objNode => objNode.Text == "Top of Personal Folders");
            Assert.Equal(new[] { "Deleted Items", "lokay-m" }, Names(objTop.Nodes));
            Assert.Equal("MLOKAY (Non-Privileged)", objTop.Nodes[1].Nodes[0].Text);
            // The test ticks nothing here, so the step opens with this folder already ticked.
            Assert.True(objTop.Nodes[1].Checked);
        }

        [Fact]
        public void AdvanceScanAddsRecoveredItemsOnTheNextVisit()
        {
            OpenWindow();
            TickFile(DataFile("pstextractortestpdf@outlook.com.ost"));
            Presenter.btnNext_Click();
            TreeNode objFile = Presenter.objFolderView.sysTreeViewFolders.Nodes[0];
            Assert.NotEmpty(objFile.Nodes);
            Assert.DoesNotContain("Recovered Items", Names(objFile.Nodes));

            // Back and then Next rebuild the tree, so the checkbox set on the file step takes
            // effect on the next visit without reopening the window.
            Presenter.btnBack_Click();
            ((CheckBox)Presenter.objFileBrowser.Controls["chkAdvanceScan"]).Checked = true;
            Presenter.btnNext_Click();
            objFile = Presenter.objFolderView.sysTreeViewFolders.Nodes[0];
            Assert.Contains("Recovered Items", Names(objFile.Nodes));
        }

        [Fact]
        public void FileThatIsNoMailStoreShowsNoFoldersAndIsLogged()
        {
            // A plain text file given a .pst extension; the step must not throw and still shows
            // the file's node, with no children.
            string sFake = Path.Combine(Path.GetTempPath(), "not-a-mail-store.pst");
            File.WriteAllText(sFake, "plain text");
            OpenWindow();
            TickFile(sFake);
            Presenter.btnNext_Click();

            Assert.Empty(Presenter.objFolderView.sysTreeViewFolders.Nodes[0].Nodes);
            // The exception text is logged with the name of the method that caught it, and the
            // test matches that exact prefix.
            Assert.Contains("ucFolderView.UpdateCheckedFiles: System.IO.IOException: libpff could not open " + sFake, File.ReadAllText(ExceptionLogger.LogFilePath));
        }

        [Fact]
        public void CheckStoresTheTickedFoldersAndNeedsOne()
        {
            OpenWindow();
            TickFile(DataFile("enron.pst"));
            Presenter.btnNext_Click();
            ucFolderView objView = Presenter.objFolderView;
            // An empty path unticks every node, so the check must fail.
            TickOnly(objView.sysTreeViewFolders.Nodes[0].Nodes, new string[0]);

            string sMessage = string.Empty;
            Assert.False(objView.CheckValidation(ref sMessage));
            Assert.Equal(TORTEZA.SyriRaComponent.Classes.Common.Message.MESSAGE_SELECT_FOLDER, sMessage);

            TickOnly(objView.sysTreeViewFolders.Nodes[0].Nodes, SentItems);
            Assert.True(objView.CheckValidation(ref sMessage));
            Folder objFolder = ViewManager.GetInstance().m_SelectedFiles[0].Folders.Single();
            // Only the ticked folder is stored, with its path being the node texts joined by the
            // platform path separator, for example "Top of Personal Folders\...\Sent Items".
            Assert.Equal(Path.Combine(SentItems), objFolder.m_folderPath);
        }
    }
}

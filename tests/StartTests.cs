/*
 * Checks the window as it first opens (title, button labels, the file step shown with Back
 * disabled) and that Next and Back switch the visible step once a file is ticked, with Back
 * enabled only away from the first step.
 */
using TORTEZA.SyriRaComponent;
using Xunit;

namespace SyriRa.Tests
{
    public class StartTests : WizardFixture
    {
        [Fact]
        public void MainWindowOpensOnTheFileStep()
        {
            SyriRaComponent objMain = OpenWindow();

            Assert.Equal("SyriRa for MS Outlook", objMain.Text);
            Assert.Equal("< Back", objMain.btnBack.Text);
            Assert.Equal("Next >", objMain.btnNext.Text);
            Assert.True(Presenter.objFileBrowser.Visible);
            Assert.False(objMain.btnBack.Enabled);
        }

        [Fact]
        public void NextAndBackMoveBetweenStepsOnceTheCheckPasses()
        {
            SyriRaComponent objMain = OpenWindow();
            TickFile(DataFile("enron.pst"));

            // Next gets past the file step only because TickFile gave its check a selected file.
            Presenter.btnNext_Click();
            Assert.True(Presenter.objFolderView.Visible);
            Assert.False(Presenter.objFileBrowser.Visible);
            Assert.True(objMain.btnBack.Enabled);

            Presenter.btnBack_Click();
            Assert.True(Presenter.objFileBrowser.Visible);
            Assert.False(Presenter.objFolderView.Visible);
            Assert.False(objMain.btnBack.Enabled);
        }
    }
}

/*
 * A UserControl for the first step lists mail files in a grid with a tick box per row and turns
 * each tick into a selection change. The constructor builds the controls and creates a presenter.
 * It then has the presenter read the labels, and fills the grid with the presenter's default paths
 * that exist, all unticked. Ticking a box is committed at once, so CellValueChanged builds an
 * Input from the row and asks the presenter to add or remove it. CheckValidation counts the
 * ViewManager's m_SelectedFiles, not the grid. The Browse button and the advance-scan box only
 * forward to the presenter.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes;
using Logger;

namespace TORTEZA.SyriRaComponent.View
{
    /// <summary>
    /// First step: the list of PST, OST or EDB files, of which the ticked ones are recovered.
    /// </summary>
    public partial class ucFileBrowseView : UserControl
    {
        /// <summary>
        /// Created in the constructor with this view and the ViewManager; button clicks, checkbox
        /// changes and tick changes are all forwarded to it.
        /// </summary>
        private FileBrowseViewPresenter objPresenter;

        /// <summary>
        /// Shared with the presenter; its m_SelectedFiles is what CheckValidation counts.
        /// </summary>
        private ViewManager objViewManager;

        private ExceptionLogger m_ExceptionLogger = new ExceptionLogger("ucFileBrowseView");

        internal ucFileBrowseView(ViewManager p_objViewManager)
        {
            // The controls must exist before anything writes into them, so this runs first.
            InitializeComponent();
            objViewManager = p_objViewManager;
            // The presenter is created before ReadLabelsFromResourceFile and AddDefaultFiles,
            // since both go through it.
            objPresenter = new FileBrowseViewPresenter(this, objViewManager);
            objPresenter.ReadLabelsFromResourceFile();
            AddDefaultFiles();
        }

        /// <summary>
        /// These set-only properties write straight into a control's text. Because they are
        /// internal, text can be set from elsewhere in the assembly without exposing the controls
        /// themselves.
        /// </summary>
        internal string LabelSteps { set { lblSteps.Text = value; } }

        internal string LabelStepInfo { set { lblStepInfo.Text = value; } }

        internal string LabelListOfFile { set { lblListOfFile.Text = value; } }

        /// <summary>
        /// Header of the file path column
        /// </summary>
        internal string LabelFilePath { set { colFileName.HeaderText = value; } }

        internal string LabelRepairOtherPST { set { lblRepairOtherPST.Text = value; } }

        internal string ButtonBrowse { set { btnBrowse.Text = value; } }

        internal string CheckBoxAdvanceScan { set { chkAdvanceScan.Text = value; } }

        /// <summary>
        /// Adds a row for each existing file of the Outlook profiles that is not listed yet.
        /// </summary>
        private void AddDefaultFiles()
        {
            try
            {
                ArrayList arrFilePath = objPresenter.GetDefaultFilePath();
                if (arrFilePath == null)
                    return;
                foreach (string sFilePath in arrFilePath)
                {
                    // Each path is compared exactly and case-sensitively against every row,
                    // including rows added earlier in this loop. A path repeated in the list gets
                    // one row, while C:\a.pst and c:\a.pst get two.
                    bool isListed = false;
                    foreach (DataGridViewRow row in dataGridViewBrowseFile.Rows)
                        isListed |= sFilePath.Equals(row.Cells["FileName"].Value);
                    // Only paths that exist now are listed, and each row starts unticked, so no
                    // default file is selected until the user ticks it. Size is whole kilobytes by
                    // integer division: 1500 bytes shows as 1, and anything under 1024 bytes shows
                    // as 0.
                    if (!isListed && File.Exists(sFilePath))
                        dataGridViewBrowseFile.Rows.Add(false, sFilePath, new FileInfo(sFilePath).Length / 1024);
                }
            }
            catch (Exception ex)
            {
                // Any failure ends the loop, including a non-string entry in the ArrayList, which
                // fails the cast in the foreach. Rows already added stay in the grid.
                m_ExceptionLogger.LogError("ucFileBrowseView", "AddDefaultFiles", ex);
            }
        }

        /// <summary>
        /// Checks that at least one file is ticked.
        /// </summary>
        internal bool CheckValidation(ref string p_MessagePrompt)
        {
            // The count comes from the ViewManager's selection, which the tick handler fills
            // through the presenter. On success p_MessagePrompt is left as passed in.
            if (objViewManager.m_SelectedFiles.Count == 0)
            {
                p_MessagePrompt = Classes.Common.Message.MESSAGE_SELECT_FILE;
                return false;
            }
            return true;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            objPresenter.btnBrowse_Click();
        }

        private void chkAdvanceScan_CheckedChanged(object sender, EventArgs e)
        {
            // Only the presenter is told here. The tick handler reads the checkbox itself when a
            // row changes, so each Input carries the value the box had at that moment.
            objPresenter.SetScanType(chkAdvanceScan.Checked);
        }

        /// <summary>
        /// Commits a tick at once, so that CellValueChanged follows every click.
        /// </summary>
        private void dataGridViewBrowseFile_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // The event also fires when the cell turns clean after the commit; this test keeps
            // that second firing from committing again.
            if (dataGridViewBrowseFile.IsCurrentCellDirty)
                dataGridViewBrowseFile.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Ticking a row selects its file, unticking it drops the file.
        /// </summary>
        private void dataGridViewBrowseFile_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Changes in the header row and in the read-only name and size columns are
                // ignored.
                if (e.RowIndex < 0 || e.ColumnIndex != colSelect.Index)
                    return;
                DataGridViewRow row = dataGridViewBrowseFile.Rows[e.RowIndex];
                Input objInput = new Input();
                objInput.FileName = (string)row.Cells["FileName"].Value;
                // The grid is built with only the Select, FileName and Size columns. StmFileName
                // is filled only when a column named STMFileName has been added since.
                if (dataGridViewBrowseFile.Columns.Contains("STMFileName"))
                    objInput.StmFileName = (string)row.Cells["STMFileName"].Value;
                objInput.IsAdvanceScan = chkAdvanceScan.Checked;
                // true.Equals treats a null cell value the same as unticked, so the file is
                // removed instead of a cast failing.
                if (true.Equals(row.Cells[colSelect.Index].Value))
                    objPresenter.IfNotContainsThenAdd(objInput);
                else
                    objPresenter.IfContainsThenRemove(objInput);
            }
            catch (Exception ex)
            {
                m_ExceptionLogger.LogError("ucFileBrowseView", "dataGridViewBrowseFile_CellValueChanged", ex);
            }
        }
    }
}

/*
 * Lets the user pick the export format and an output folder, either typed in or chosen through a
 * folder browser. CheckValidation reports a message through its ref argument and returns false for
 * a blank or missing folder. Only when it passes are the format and trimmed path written to the
 * shared ViewManager.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PSTWriter;
using TORTEZA.SyriRaComponent.Classes;

namespace TORTEZA.SyriRaComponent.View
{
    /// <summary>
    /// Third step: the format of the exported items and the folder they go to.
    /// </summary>
    public partial class ucExportOptionView : UserControl
    {
        private ViewManager objViewManager;

        internal ucExportOptionView(ViewManager p_objViewManager)
        {
            InitializeComponent();
            objViewManager = p_objViewManager;
        }

        /// <summary>
        /// Checks that the destination is an existing folder, then stores the format and destination.
        /// </summary>
        internal bool CheckValidation(ref string p_MessagePrompt)
        {
            string sDestination = sysTxtDestination.Text.Trim();
            // A value of only spaces trims to length zero and is treated as no destination.
            if (sDestination.Length == 0)
            {
                p_MessagePrompt = Classes.Common.Message.MESSAGE_SELECT_DESTINATION;
                return false;
            }
            if (!Directory.Exists(sDestination))
            {
                p_MessagePrompt = Classes.Common.Message.MESSAGE_DESTINATION_NOT_FOUND;
                return false;
            }
            // Whenever the MSG button is not checked, olRFC822 is selected.
            objViewManager.m_ExportFormat = sysRadioButtonMsg.Checked ? PSTFormatsType.olMSG : PSTFormatsType.olRFC822;
            objViewManager.m_DestinationPath = sDestination;
            return true;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog objFolderBrowserDialog = new FolderBrowserDialog())
            {
                // Cancelling the dialog leaves the current text unchanged.
                if (DialogResult.OK == objFolderBrowserDialog.ShowDialog())
                    sysTxtDestination.Text = objFolderBrowserDialog.SelectedPath;
            }
        }
    }
}

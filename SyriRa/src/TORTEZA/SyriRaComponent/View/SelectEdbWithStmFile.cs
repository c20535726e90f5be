using System;
using System.Windows.Forms;
using GalneVan.Tools.SysTableLayout;

namespace TORTEZA.SyriRaComponent.View
{
    /// <summary>
    /// Dialog choosing an EDB file and the STM file that goes with it.
    /// </summary>
    public partial class SelectEdbWithStmFile : Form
    {
        public SelectEdbWithStmFile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the file chosen in an open dialog with the given filter into the text box.
        /// </summary>
        private void BrowseInto(SysTextBox p_objTextBox, string p_strFilter)
        {
            using (OpenFileDialog objOpenFileDialog = new OpenFileDialog())
            {
                objOpenFileDialog.Filter = p_strFilter;
                if (DialogResult.OK == objOpenFileDialog.ShowDialog())
                    p_objTextBox.Text = objOpenFileDialog.FileName;
            }
        }

        private void btnBrowseEdb_Click(object sender, EventArgs e)
        {
            BrowseInto(sysTxtEdbFile, "Exchange Database File (*.edb)|*.edb");
        }

        private void btnBrowseStm_Click(object sender, EventArgs e)
        {
            BrowseInto(sysTxtStmFile, "Exchange Streaming File (*.stm)|*.stm");
        }
    }
}

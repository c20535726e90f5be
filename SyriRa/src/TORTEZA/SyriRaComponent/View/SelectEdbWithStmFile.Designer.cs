using System.Drawing;
using System.Windows.Forms;

namespace TORTEZA.SyriRaComponent.View
{
    partial class SelectEdbWithStmFile
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.sysTxtEdbFile = new GalneVan.Tools.SysTableLayout.SysTextBox();
            this.sysTxtStmFile = new GalneVan.Tools.SysTableLayout.SysTextBox();
            this.btnBrowseEdb = new Button();
            this.btnBrowseStm = new Button();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.sysTxtEdbFile.Location = new Point(12, 14);
            this.sysTxtEdbFile.Name = "sysTxtEdbFile";
            this.sysTxtEdbFile.Size = new Size(360, 23);
            this.sysTxtStmFile.Location = new Point(12, 48);
            this.sysTxtStmFile.Name = "sysTxtStmFile";
            this.sysTxtStmFile.Size = new Size(360, 23);
            this.btnBrowseEdb.Location = new Point(380, 12);
            this.btnBrowseEdb.Name = "btnBrowseEdb";
            this.btnBrowseEdb.Size = new Size(90, 26);
            this.btnBrowseEdb.Text = "EDB file...";
            this.btnBrowseEdb.Click += new System.EventHandler(this.btnBrowseEdb_Click);
            this.btnBrowseStm.Location = new Point(380, 46);
            this.btnBrowseStm.Name = "btnBrowseStm";
            this.btnBrowseStm.Size = new Size(90, 26);
            this.btnBrowseStm.Text = "STM file...";
            this.btnBrowseStm.Click += new System.EventHandler(this.btnBrowseStm_Click);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(284, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 26);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(380, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 26);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(484, 126);
            this.Controls.Add(this.sysTxtEdbFile);
            this.Controls.Add(this.sysTxtStmFile);
            this.Controls.Add(this.btnBrowseEdb);
            this.Controls.Add(this.btnBrowseStm);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectEdbWithStmFile";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select EDB and STM files";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal GalneVan.Tools.SysTableLayout.SysTextBox sysTxtEdbFile;
        internal GalneVan.Tools.SysTableLayout.SysTextBox sysTxtStmFile;
        private Button btnBrowseEdb;
        private Button btnBrowseStm;
        private Button btnOK;
        private Button btnCancel;
    }
}

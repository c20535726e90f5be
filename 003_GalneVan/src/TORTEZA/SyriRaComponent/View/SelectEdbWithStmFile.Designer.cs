namespace TORTEZA.SyriRaComponent.View
{
    partial class SelectEdbWithStmFile
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.sysTxtEdbFile = new GalneVan.Tools.SysTableLayout.SysTextBox();
            this.sysTxtStmFile = new GalneVan.Tools.SysTableLayout.SysTextBox();
            this.btnBrowseEdb = new System.Windows.Forms.Button();
            this.btnBrowseStm = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // sysTxtEdbFile
            //
            this.sysTxtEdbFile.Location = new System.Drawing.Point(12, 14);
            this.sysTxtEdbFile.Name = "sysTxtEdbFile";
            this.sysTxtEdbFile.Size = new System.Drawing.Size(360, 23);
            //
            // sysTxtStmFile
            //
            this.sysTxtStmFile.Location = new System.Drawing.Point(12, 48);
            this.sysTxtStmFile.Name = "sysTxtStmFile";
            this.sysTxtStmFile.Size = new System.Drawing.Size(360, 23);
            //
            // btnBrowseEdb
            //
            this.btnBrowseEdb.Location = new System.Drawing.Point(380, 12);
            this.btnBrowseEdb.Name = "btnBrowseEdb";
            this.btnBrowseEdb.Size = new System.Drawing.Size(90, 26);
            this.btnBrowseEdb.Text = "EDB file...";
            this.btnBrowseEdb.Click += new System.EventHandler(this.btnBrowseEdb_Click);
            //
            // btnBrowseStm
            //
            this.btnBrowseStm.Location = new System.Drawing.Point(380, 46);
            this.btnBrowseStm.Name = "btnBrowseStm";
            this.btnBrowseStm.Size = new System.Drawing.Size(90, 26);
            this.btnBrowseStm.Text = "STM file...";
            this.btnBrowseStm.Click += new System.EventHandler(this.btnBrowseStm_Click);
            //
            // btnOK
            //
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(284, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.Text = "OK";
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(380, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.Text = "Cancel";
            //
            // SelectEdbWithStmFile
            //
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 126);
            this.Controls.Add(this.sysTxtEdbFile);
            this.Controls.Add(this.sysTxtStmFile);
            this.Controls.Add(this.btnBrowseEdb);
            this.Controls.Add(this.btnBrowseStm);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectEdbWithStmFile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select EDB and STM files";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal GalneVan.Tools.SysTableLayout.SysTextBox sysTxtEdbFile;
        internal GalneVan.Tools.SysTableLayout.SysTextBox sysTxtStmFile;
        private System.Windows.Forms.Button btnBrowseEdb;
        private System.Windows.Forms.Button btnBrowseStm;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

namespace TORTEZA.SyriRaComponent.View
{
    partial class ucFileBrowseView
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSteps = new System.Windows.Forms.Label();
            this.lblStepInfo = new System.Windows.Forms.Label();
            this.lblListOfFile = new System.Windows.Forms.Label();
            this.dataGridViewBrowseFile = new System.Windows.Forms.DataGridView();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblRepairOtherPST = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.chkAdvanceScan = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBrowseFile)).BeginInit();
            this.SuspendLayout();
            //
            // lblSteps
            //
            this.lblSteps.AutoSize = true;
            this.lblSteps.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.lblSteps.Location = new System.Drawing.Point(12, 8);
            this.lblSteps.Name = "lblSteps";
            //
            // lblStepInfo
            //
            this.lblStepInfo.AutoSize = true;
            this.lblStepInfo.Location = new System.Drawing.Point(12, 32);
            this.lblStepInfo.Name = "lblStepInfo";
            //
            // lblListOfFile
            //
            this.lblListOfFile.AutoSize = true;
            this.lblListOfFile.Location = new System.Drawing.Point(12, 62);
            this.lblListOfFile.Name = "lblListOfFile";
            //
            // dataGridViewBrowseFile
            //
            this.dataGridViewBrowseFile.AllowUserToAddRows = false;
            this.dataGridViewBrowseFile.AllowUserToDeleteRows = false;
            this.dataGridViewBrowseFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewBrowseFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelect,
            this.colFileName,
            this.colSize});
            this.dataGridViewBrowseFile.Location = new System.Drawing.Point(12, 84);
            this.dataGridViewBrowseFile.Name = "dataGridViewBrowseFile";
            this.dataGridViewBrowseFile.RowHeadersVisible = false;
            this.dataGridViewBrowseFile.Size = new System.Drawing.Size(736, 260);
            this.dataGridViewBrowseFile.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewBrowseFile_CurrentCellDirtyStateChanged);
            this.dataGridViewBrowseFile.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewBrowseFile_CellValueChanged);
            //
            // colSelect
            //
            this.colSelect.Width = 30;
            this.colSelect.HeaderText = "";
            this.colSelect.Name = "Select";
            //
            // colFileName
            //
            this.colFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFileName.Name = "FileName";
            this.colFileName.ReadOnly = true;
            //
            // colSize
            //
            this.colSize.Width = 90;
            this.colSize.HeaderText = "Size (KB)";
            this.colSize.Name = "Size";
            this.colSize.ReadOnly = true;
            //
            // lblRepairOtherPST
            //
            this.lblRepairOtherPST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRepairOtherPST.AutoSize = true;
            this.lblRepairOtherPST.Location = new System.Drawing.Point(12, 360);
            this.lblRepairOtherPST.Name = "lblRepairOtherPST";
            //
            // btnBrowse
            //
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(658, 354);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(90, 28);
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            //
            // chkAdvanceScan
            //
            this.chkAdvanceScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAdvanceScan.AutoSize = true;
            this.chkAdvanceScan.Location = new System.Drawing.Point(12, 392);
            this.chkAdvanceScan.Name = "chkAdvanceScan";
            this.chkAdvanceScan.CheckedChanged += new System.EventHandler(this.chkAdvanceScan_CheckedChanged);
            //
            // ucFileBrowseView
            //
            this.Controls.Add(this.lblSteps);
            this.Controls.Add(this.lblStepInfo);
            this.Controls.Add(this.lblListOfFile);
            this.Controls.Add(this.dataGridViewBrowseFile);
            this.Controls.Add(this.lblRepairOtherPST);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.chkAdvanceScan);
            this.Name = "ucFileBrowseView";
            this.Size = new System.Drawing.Size(760, 430);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBrowseFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSteps;
        private System.Windows.Forms.Label lblStepInfo;
        private System.Windows.Forms.Label lblListOfFile;
        internal System.Windows.Forms.DataGridView dataGridViewBrowseFile;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSize;
        private System.Windows.Forms.Label lblRepairOtherPST;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.CheckBox chkAdvanceScan;
    }
}

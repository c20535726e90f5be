using System.Drawing;
using System.Windows.Forms;

namespace TORTEZA.SyriRaComponent.View
{
    partial class ucFileBrowseView
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSteps = new Label();
            this.lblStepInfo = new Label();
            this.lblListOfFile = new Label();
            this.dataGridViewBrowseFile = new DataGridView();
            this.colSelect = new DataGridViewCheckBoxColumn();
            this.colFileName = new DataGridViewTextBoxColumn();
            this.colSize = new DataGridViewTextBoxColumn();
            this.lblRepairOtherPST = new Label();
            this.btnBrowse = new Button();
            this.chkAdvanceScan = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBrowseFile)).BeginInit();
            this.SuspendLayout();
            this.lblSteps.AutoSize = true;
            this.lblSteps.Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
            this.lblSteps.Location = new Point(12, 8);
            this.lblSteps.Name = "lblSteps";
            this.lblStepInfo.AutoSize = true;
            this.lblStepInfo.Location = new Point(12, 32);
            this.lblStepInfo.Name = "lblStepInfo";
            this.lblListOfFile.AutoSize = true;
            this.lblListOfFile.Location = new Point(12, 62);
            this.lblListOfFile.Name = "lblListOfFile";
            this.dataGridViewBrowseFile.AllowUserToAddRows = false;
            this.dataGridViewBrowseFile.AllowUserToDeleteRows = false;
            this.dataGridViewBrowseFile.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewBrowseFile.Columns.AddRange(new DataGridViewColumn[] {
            this.colSelect,
            this.colFileName,
            this.colSize});
            this.dataGridViewBrowseFile.Location = new Point(12, 84);
            this.dataGridViewBrowseFile.Name = "dataGridViewBrowseFile";
            this.dataGridViewBrowseFile.RowHeadersVisible = false;
            this.dataGridViewBrowseFile.Size = new Size(736, 260);
            this.dataGridViewBrowseFile.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewBrowseFile_CurrentCellDirtyStateChanged);
            this.dataGridViewBrowseFile.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewBrowseFile_CellValueChanged);
            this.colSelect.Width = 30;
            this.colSelect.HeaderText = "";
            this.colSelect.Name = "Select";
            this.colFileName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colFileName.Name = "FileName";
            this.colFileName.ReadOnly = true;
            this.colSize.Width = 90;
            this.colSize.HeaderText = "Size (KB)";
            this.colSize.Name = "Size";
            this.colSize.ReadOnly = true;
            this.lblRepairOtherPST.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblRepairOtherPST.AutoSize = true;
            this.lblRepairOtherPST.Location = new Point(12, 360);
            this.lblRepairOtherPST.Name = "lblRepairOtherPST";
            this.btnBrowse.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnBrowse.Location = new Point(658, 354);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(90, 28);
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.chkAdvanceScan.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkAdvanceScan.AutoSize = true;
            this.chkAdvanceScan.Location = new Point(12, 392);
            this.chkAdvanceScan.Name = "chkAdvanceScan";
            this.chkAdvanceScan.CheckedChanged += new System.EventHandler(this.chkAdvanceScan_CheckedChanged);
            this.Controls.Add(this.lblSteps);
            this.Controls.Add(this.lblStepInfo);
            this.Controls.Add(this.lblListOfFile);
            this.Controls.Add(this.dataGridViewBrowseFile);
            this.Controls.Add(this.lblRepairOtherPST);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.chkAdvanceScan);
            this.Name = "ucFileBrowseView";
            this.Size = new Size(760, 430);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBrowseFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label lblSteps;
        private Label lblStepInfo;
        private Label lblListOfFile;
        internal DataGridView dataGridViewBrowseFile;
        private DataGridViewCheckBoxColumn colSelect;
        private DataGridViewTextBoxColumn colFileName;
        private DataGridViewTextBoxColumn colSize;
        private Label lblRepairOtherPST;
        private Button btnBrowse;
        private CheckBox chkAdvanceScan;
    }
}

namespace TORTEZA.SyriRaComponent.View
{
    partial class ucExportProgressView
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
            this.sysDataGridViewProgress = new System.Windows.Forms.DataGridView();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colItemCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFailed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContacts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalenders = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTasks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJournals = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridViewProgress)).BeginInit();
            this.SuspendLayout();
            //
            // sysDataGridViewProgress
            //
            this.sysDataGridViewProgress.AllowUserToAddRows = false;
            this.sysDataGridViewProgress.AllowUserToDeleteRows = false;
            this.sysDataGridViewProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sysDataGridViewProgress.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFileName,
            this.colItemCount,
            this.colFailed,
            this.colMails,
            this.colContacts,
            this.colCalenders,
            this.colTasks,
            this.colJournals,
            this.colNotes,
            this.colStatus});
            this.sysDataGridViewProgress.Location = new System.Drawing.Point(12, 12);
            this.sysDataGridViewProgress.Name = "sysDataGridViewProgress";
            this.sysDataGridViewProgress.ReadOnly = true;
            this.sysDataGridViewProgress.RowHeadersVisible = false;
            this.sysDataGridViewProgress.Size = new System.Drawing.Size(736, 406);
            //
            // colFileName
            //
            this.colFileName.HeaderText = "File";
            this.colFileName.Name = "FileName";
            this.colFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            //
            // colItemCount
            //
            this.colItemCount.HeaderText = "Items";
            this.colItemCount.Name = "ItemCount";
            this.colItemCount.Width = 62;
            //
            // colFailed
            //
            this.colFailed.HeaderText = "Failed";
            this.colFailed.Name = "Failed";
            this.colFailed.Width = 62;
            //
            // colMails
            //
            this.colMails.HeaderText = "Mails";
            this.colMails.Name = "Mails";
            this.colMails.Width = 62;
            //
            // colContacts
            //
            this.colContacts.HeaderText = "Contacts";
            this.colContacts.Name = "Contacts";
            this.colContacts.Width = 62;
            //
            // colCalenders
            //
            this.colCalenders.HeaderText = "Calendars";
            this.colCalenders.Name = "Calenders";
            this.colCalenders.Width = 62;
            //
            // colTasks
            //
            this.colTasks.HeaderText = "Tasks";
            this.colTasks.Name = "Tasks";
            this.colTasks.Width = 62;
            //
            // colJournals
            //
            this.colJournals.HeaderText = "Journals";
            this.colJournals.Name = "Journals";
            this.colJournals.Width = 62;
            //
            // colNotes
            //
            this.colNotes.HeaderText = "Notes";
            this.colNotes.Name = "Notes";
            this.colNotes.Width = 62;
            //
            // colStatus
            //
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "Status";
            this.colStatus.Width = 62;
            //
            // ucExportProgressView
            //
            this.Controls.Add(this.sysDataGridViewProgress);
            this.Name = "ucExportProgressView";
            this.Size = new System.Drawing.Size(760, 430);
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridViewProgress)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.DataGridView sysDataGridViewProgress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItemCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFailed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMails;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContacts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalenders;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTasks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJournals;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace TORTEZA.SyriRaComponent.View
{
    partial class ucExportProgressView
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.sysDataGridViewProgress = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridViewProgress)).BeginInit();
            this.SuspendLayout();
            this.sysDataGridViewProgress.AllowUserToAddRows = false;
            this.sysDataGridViewProgress.AllowUserToDeleteRows = false;
            this.sysDataGridViewProgress.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.sysDataGridViewProgress.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.sysDataGridViewProgress.Columns.Add("FileName", "File");
            this.sysDataGridViewProgress.Columns.Add("ItemCount", "Items");
            this.sysDataGridViewProgress.Columns.Add("Failed", "Failed");
            this.sysDataGridViewProgress.Columns.Add("Mails", "Mails");
            this.sysDataGridViewProgress.Columns.Add("Contacts", "Contacts");
            this.sysDataGridViewProgress.Columns.Add("Calenders", "Calendars");
            this.sysDataGridViewProgress.Columns.Add("Tasks", "Tasks");
            this.sysDataGridViewProgress.Columns.Add("Journals", "Journals");
            this.sysDataGridViewProgress.Columns.Add("Notes", "Notes");
            this.sysDataGridViewProgress.Columns.Add("Status", "Status");
            this.sysDataGridViewProgress.Columns["FileName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.sysDataGridViewProgress.Columns["FileName"].Width = 250;
            this.sysDataGridViewProgress.Location = new Point(12, 12);
            this.sysDataGridViewProgress.Name = "sysDataGridViewProgress";
            this.sysDataGridViewProgress.ReadOnly = true;
            this.sysDataGridViewProgress.RowHeadersVisible = false;
            this.sysDataGridViewProgress.Size = new Size(736, 406);
            this.Controls.Add(this.sysDataGridViewProgress);
            this.Name = "ucExportProgressView";
            this.Size = new Size(760, 430);
            ((System.ComponentModel.ISupportInitialize)(this.sysDataGridViewProgress)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal DataGridView sysDataGridViewProgress;
    }
}

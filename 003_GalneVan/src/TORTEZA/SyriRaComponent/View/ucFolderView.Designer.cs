namespace TORTEZA.SyriRaComponent.View
{
    partial class ucFolderView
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
            this.sysTreeViewFolders = new GalneVan.Tools.SysTreeView.SysTreeView();
            this.SuspendLayout();
            //
            // sysTreeViewFolders
            //
            this.sysTreeViewFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sysTreeViewFolders.CheckBoxes = true;
            this.sysTreeViewFolders.Location = new System.Drawing.Point(12, 12);
            this.sysTreeViewFolders.Name = "sysTreeViewFolders";
            this.sysTreeViewFolders.Size = new System.Drawing.Size(736, 406);
            //
            // ucFolderView
            //
            this.Controls.Add(this.sysTreeViewFolders);
            this.Name = "ucFolderView";
            this.Size = new System.Drawing.Size(760, 430);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal GalneVan.Tools.SysTreeView.SysTreeView sysTreeViewFolders;
    }
}

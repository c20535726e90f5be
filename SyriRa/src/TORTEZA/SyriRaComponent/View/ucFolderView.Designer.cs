using System.Drawing;
using System.Windows.Forms;

namespace TORTEZA.SyriRaComponent.View
{
    partial class ucFolderView
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.sysTreeViewFolders = new GalneVan.Tools.SysTreeView.SysTreeView();
            this.SuspendLayout();
            this.sysTreeViewFolders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.sysTreeViewFolders.CheckBoxes = true;
            this.sysTreeViewFolders.Location = new Point(12, 12);
            this.sysTreeViewFolders.Name = "sysTreeViewFolders";
            this.sysTreeViewFolders.Size = new Size(736, 406);
            this.Controls.Add(this.sysTreeViewFolders);
            this.Name = "ucFolderView";
            this.Size = new Size(760, 430);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal GalneVan.Tools.SysTreeView.SysTreeView sysTreeViewFolders;
    }
}

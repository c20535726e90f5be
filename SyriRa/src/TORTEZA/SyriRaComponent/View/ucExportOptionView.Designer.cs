using System.Drawing;
using System.Windows.Forms;

namespace TORTEZA.SyriRaComponent.View
{
    partial class ucExportOptionView
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.sysGroupBoxFormat = new GalneVan.Tools.SysButton.SysGroupBox();
            this.sysRadioButtonMsg = new GalneVan.Tools.SysRadioButton.SysRadioButton();
            this.sysRadioButtonEml = new GalneVan.Tools.SysRadioButton.SysRadioButton();
            this.sysTxtDestination = new GalneVan.Tools.SysTableLayout.SysTextBox();
            this.btnBrowse = new Button();
            this.sysGroupBoxFormat.SuspendLayout();
            this.SuspendLayout();
            this.sysGroupBoxFormat.Controls.Add(this.sysRadioButtonMsg);
            this.sysGroupBoxFormat.Controls.Add(this.sysRadioButtonEml);
            this.sysGroupBoxFormat.Location = new Point(12, 12);
            this.sysGroupBoxFormat.Name = "sysGroupBoxFormat";
            this.sysGroupBoxFormat.Size = new Size(736, 84);
            this.sysGroupBoxFormat.Text = "Save items as";
            this.sysRadioButtonMsg.AutoSize = true;
            this.sysRadioButtonMsg.Checked = true;
            this.sysRadioButtonMsg.Location = new Point(16, 24);
            this.sysRadioButtonMsg.Name = "sysRadioButtonMsg";
            this.sysRadioButtonMsg.TabStop = true;
            this.sysRadioButtonMsg.Text = "MSG";
            this.sysRadioButtonEml.AutoSize = true;
            this.sysRadioButtonEml.Location = new Point(16, 50);
            this.sysRadioButtonEml.Name = "sysRadioButtonEml";
            this.sysRadioButtonEml.Text = "EML";
            this.sysTxtDestination.Location = new Point(12, 112);
            this.sysTxtDestination.Name = "sysTxtDestination";
            this.sysTxtDestination.Size = new Size(636, 23);
            this.btnBrowse.Location = new Point(658, 110);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(90, 26);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.Controls.Add(this.sysGroupBoxFormat);
            this.Controls.Add(this.sysTxtDestination);
            this.Controls.Add(this.btnBrowse);
            this.Name = "ucExportOptionView";
            this.Size = new Size(760, 430);
            this.sysGroupBoxFormat.ResumeLayout(false);
            this.sysGroupBoxFormat.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private GalneVan.Tools.SysButton.SysGroupBox sysGroupBoxFormat;
        internal GalneVan.Tools.SysRadioButton.SysRadioButton sysRadioButtonMsg;
        internal GalneVan.Tools.SysRadioButton.SysRadioButton sysRadioButtonEml;
        internal GalneVan.Tools.SysTableLayout.SysTextBox sysTxtDestination;
        private Button btnBrowse;
    }
}

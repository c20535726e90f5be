namespace TORTEZA.SyriRaComponent.View
{
    partial class ucExportOptionView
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
            this.sysGroupBoxFormat = new GalneVan.Tools.SysButton.SysGroupBox();
            this.sysRadioButtonMsg = new GalneVan.Tools.SysRadioButton.SysRadioButton();
            this.sysRadioButtonEml = new GalneVan.Tools.SysRadioButton.SysRadioButton();
            this.sysTxtDestination = new GalneVan.Tools.SysTableLayout.SysTextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.sysGroupBoxFormat.SuspendLayout();
            this.SuspendLayout();
            //
            // sysGroupBoxFormat
            //
            this.sysGroupBoxFormat.Controls.Add(this.sysRadioButtonMsg);
            this.sysGroupBoxFormat.Controls.Add(this.sysRadioButtonEml);
            this.sysGroupBoxFormat.Location = new System.Drawing.Point(12, 12);
            this.sysGroupBoxFormat.Name = "sysGroupBoxFormat";
            this.sysGroupBoxFormat.Size = new System.Drawing.Size(736, 84);
            this.sysGroupBoxFormat.Text = "Save items as";
            //
            // sysRadioButtonMsg
            //
            this.sysRadioButtonMsg.AutoSize = true;
            this.sysRadioButtonMsg.Checked = true;
            this.sysRadioButtonMsg.Location = new System.Drawing.Point(16, 24);
            this.sysRadioButtonMsg.Name = "sysRadioButtonMsg";
            this.sysRadioButtonMsg.TabStop = true;
            this.sysRadioButtonMsg.Text = "MSG";
            //
            // sysRadioButtonEml
            //
            this.sysRadioButtonEml.AutoSize = true;
            this.sysRadioButtonEml.Location = new System.Drawing.Point(16, 50);
            this.sysRadioButtonEml.Name = "sysRadioButtonEml";
            this.sysRadioButtonEml.Text = "EML";
            //
            // sysTxtDestination
            //
            this.sysTxtDestination.Location = new System.Drawing.Point(12, 112);
            this.sysTxtDestination.Name = "sysTxtDestination";
            this.sysTxtDestination.Size = new System.Drawing.Size(636, 23);
            //
            // btnBrowse
            //
            this.btnBrowse.Location = new System.Drawing.Point(658, 110);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(90, 26);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            //
            // ucExportOptionView
            //
            this.Controls.Add(this.sysGroupBoxFormat);
            this.Controls.Add(this.sysTxtDestination);
            this.Controls.Add(this.btnBrowse);
            this.Name = "ucExportOptionView";
            this.Size = new System.Drawing.Size(760, 430);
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
        private System.Windows.Forms.Button btnBrowse;
    }
}

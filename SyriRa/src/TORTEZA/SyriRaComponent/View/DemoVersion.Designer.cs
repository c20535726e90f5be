using System.Drawing;
using System.Windows.Forms;

namespace TORTEZA.SyriRaComponent.View
{
    partial class DemoVersion
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDemo = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.lblDemo.Location = new Point(12, 12);
            this.lblDemo.Name = "lblDemo";
            this.lblDemo.Size = new Size(336, 48);
            this.lblDemo.Text = "This is the demo version.";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(258, 68);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 26);
            this.btnOK.Text = "OK";
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(360, 106);
            this.Controls.Add(this.lblDemo);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DemoVersion";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        private Label lblDemo;
        private Button btnOK;
    }
}

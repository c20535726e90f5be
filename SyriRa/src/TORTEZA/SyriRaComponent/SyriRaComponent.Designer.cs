using System.Drawing;
using System.Windows.Forms;

namespace TORTEZA.SyriRaComponent
{
    partial class SyriRaComponent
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
            this.components = new System.ComponentModel.Container();
            this.pnlBody = new Panel();
            this.btnBack = new Button();
            this.btnNext = new Button();
            this.pictureBoxInfo = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.pictureBoxBuy = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.pictureHelp = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.pictureBoxExit = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.toolTip = new ToolTip(this.components);
            this.SuspendLayout();
            this.pnlBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlBody.Location = new Point(0, 44);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new Size(760, 430);
            this.btnBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnBack.Location = new Point(560, 484);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(90, 28);
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.btnNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNext.Location = new Point(660, 484);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(90, 28);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.pictureBoxInfo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBoxInfo.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxInfo.Location = new Point(598, 6);
            this.pictureBoxInfo.Name = "pictureBoxInfo";
            this.pictureBoxInfo.Size = new Size(32, 32);
            this.toolTip.SetToolTip(this.pictureBoxInfo, "Info");
            this.pictureBoxInfo.Click += new System.EventHandler(this.pictureBoxInfo_Click);
            this.pictureBoxBuy.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBoxBuy.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxBuy.Location = new Point(638, 6);
            this.pictureBoxBuy.Name = "pictureBoxBuy";
            this.pictureBoxBuy.Size = new Size(32, 32);
            this.toolTip.SetToolTip(this.pictureBoxBuy, "Buy");
            this.pictureBoxBuy.Click += new System.EventHandler(this.pictureBoxBuy_Click);
            this.pictureHelp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureHelp.BorderStyle = BorderStyle.FixedSingle;
            this.pictureHelp.Location = new Point(678, 6);
            this.pictureHelp.Name = "pictureHelp";
            this.pictureHelp.Size = new Size(32, 32);
            this.toolTip.SetToolTip(this.pictureHelp, "Help");
            this.pictureHelp.Click += new System.EventHandler(this.pictureHelp_Click);
            this.pictureBoxExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBoxExit.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBoxExit.Location = new Point(718, 6);
            this.pictureBoxExit.Name = "pictureBoxExit";
            this.pictureBoxExit.Size = new Size(32, 32);
            this.toolTip.SetToolTip(this.pictureBoxExit, "Exit");
            this.pictureBoxExit.Click += new System.EventHandler(this.pictureBoxExit_Click);
            this.ClientSize = new Size(760, 520);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.pictureBoxInfo);
            this.Controls.Add(this.pictureBoxBuy);
            this.Controls.Add(this.pictureHelp);
            this.Controls.Add(this.pictureBoxExit);
            this.Name = "SyriRaComponent";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        internal Panel pnlBody;
        internal Button btnBack;
        internal Button btnNext;
        private GalneVan.Tools.SysPictureBox.SysPictureBox pictureBoxInfo;
        private GalneVan.Tools.SysPictureBox.SysPictureBox pictureBoxBuy;
        private GalneVan.Tools.SysPictureBox.SysPictureBox pictureHelp;
        private GalneVan.Tools.SysPictureBox.SysPictureBox pictureBoxExit;
        private ToolTip toolTip;
    }
}

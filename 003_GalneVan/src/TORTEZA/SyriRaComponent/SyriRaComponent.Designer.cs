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
            this.pnlBody = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.pictureBoxInfo = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.pictureBoxBuy = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.pictureHelp = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.pictureBoxExit = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            //
            // pnlBody
            //
            this.pnlBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBody.Location = new System.Drawing.Point(0, 44);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(760, 430);
            //
            // btnBack
            //
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(560, 484);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(90, 28);
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            //
            // btnNext
            //
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(660, 484);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 28);
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            //
            // pictureBoxInfo (the art is missing: a blank placeholder with a border)
            //
            this.pictureBoxInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxInfo.Location = new System.Drawing.Point(598, 6);
            this.pictureBoxInfo.Name = "pictureBoxInfo";
            this.pictureBoxInfo.Size = new System.Drawing.Size(32, 32);
            this.toolTip.SetToolTip(this.pictureBoxInfo, "Info");
            this.pictureBoxInfo.Click += new System.EventHandler(this.pictureBoxInfo_Click);
            //
            // pictureBoxBuy
            //
            this.pictureBoxBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxBuy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxBuy.Location = new System.Drawing.Point(638, 6);
            this.pictureBoxBuy.Name = "pictureBoxBuy";
            this.pictureBoxBuy.Size = new System.Drawing.Size(32, 32);
            this.toolTip.SetToolTip(this.pictureBoxBuy, "Buy");
            this.pictureBoxBuy.Click += new System.EventHandler(this.pictureBoxBuy_Click);
            //
            // pictureHelp
            //
            this.pictureHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureHelp.Location = new System.Drawing.Point(678, 6);
            this.pictureHelp.Name = "pictureHelp";
            this.pictureHelp.Size = new System.Drawing.Size(32, 32);
            this.toolTip.SetToolTip(this.pictureHelp, "Help");
            this.pictureHelp.Click += new System.EventHandler(this.pictureHelp_Click);
            //
            // pictureBoxExit
            //
            this.pictureBoxExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxExit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxExit.Location = new System.Drawing.Point(718, 6);
            this.pictureBoxExit.Name = "pictureBoxExit";
            this.pictureBoxExit.Size = new System.Drawing.Size(32, 32);
            this.toolTip.SetToolTip(this.pictureBoxExit, "Exit");
            this.pictureBoxExit.Click += new System.EventHandler(this.pictureBoxExit_Click);
            //
            // SyriRaComponent
            //
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.pictureBoxInfo);
            this.Controls.Add(this.pictureBoxBuy);
            this.Controls.Add(this.pictureHelp);
            this.Controls.Add(this.pictureBoxExit);
            this.Name = "SyriRaComponent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.Panel pnlBody;
        internal System.Windows.Forms.Button btnBack;
        internal System.Windows.Forms.Button btnNext;
        private GalneVan.Tools.SysPictureBox.SysPictureBox pictureBoxInfo;
        private GalneVan.Tools.SysPictureBox.SysPictureBox pictureBoxBuy;
        private GalneVan.Tools.SysPictureBox.SysPictureBox pictureHelp;
        private GalneVan.Tools.SysPictureBox.SysPictureBox pictureBoxExit;
        private System.Windows.Forms.ToolTip toolTip;
    }
}

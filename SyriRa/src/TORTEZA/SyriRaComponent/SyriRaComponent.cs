/*
 * Builds the wizard's main window and hands every button and icon click to a presenter made in the
 * constructor. The form holds no step logic itself; it only exposes setters for the Back and Next
 * buttons' text and enabled state, which other code calls to drive the steps.
 */
using System;
using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes.Common;

namespace TORTEZA.SyriRaComponent
{
    /// <summary>
    /// Main window of the wizard: pnlBody shows the current step, Back and Next move between steps.
    /// </summary>
    public partial class SyriRaComponent : Form
    {
        internal SyriRaComponentPresenter objPresenter;

        public SyriRaComponent()
        {
            // The controls must exist before the presenter is created and LoadControl runs,
            // because the presenter is given this form to work on.
            InitializeComponent();
            // The window title comes from ProductTitle in App.config.
            this.Text = AppSettings.ProductTitle;
            objPresenter = new SyriRaComponentPresenter(this);
            objPresenter.LoadControl();
        }

        /// <summary>
        /// Text of the Back button
        /// </summary>
        internal string ButtonBack { set { btnBack.Text = value; } }

        /// <summary>
        /// Text of the Next button
        /// </summary>
        internal string ButtonNext { set { btnNext.Text = value; } }

        internal void SetBackBtnEnableStatus(bool p_bStatus)
        {
            btnBack.Enabled = p_bStatus;
        }

        internal void SetNextBtnEnableStatus(bool p_bStatus)
        {
            btnNext.Enabled = p_bStatus;
        }

        /// <summary>
        /// Each click handler only forwards to the presenter method of the same name, so the
        /// behaviour lives there.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            objPresenter.btnBack_Click();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            objPresenter.btnNext_Click();
        }

        private void pictureBoxInfo_Click(object sender, EventArgs e)
        {
            objPresenter.pictureBoxInfo_Click();
        }

        private void pictureBoxBuy_Click(object sender, EventArgs e)
        {
            objPresenter.pictureBoxBuy_Click();
        }

        private void pictureHelp_Click(object sender, EventArgs e)
        {
            objPresenter.pictureHelp_Click();
        }

        private void pictureBoxExit_Click(object sender, EventArgs e)
        {
            objPresenter.pictureBoxExit_Click();
        }
    }
}

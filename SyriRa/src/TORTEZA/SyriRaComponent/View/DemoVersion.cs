using System.Windows.Forms;
using TORTEZA.SyriRaComponent.Classes.Common;

namespace TORTEZA.SyriRaComponent.View
{
    /// <summary>
    /// Dialog telling that this is the demo version.
    /// </summary>
    public partial class DemoVersion : Form
    {
        public DemoVersion()
        {
            InitializeComponent();
            this.Text = AppSettings.ProductTitle;
        }
    }
}

/*
 * A TableLayoutPanel subclass whose constructor only calls the base one.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysTableLayout
{
    public class SysTableLayoutPanel : TableLayoutPanel
    {
        public SysTableLayoutPanel() : base()
        {
        }
    }
}

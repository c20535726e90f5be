/*
 * A GroupBox subclass whose constructor only calls the base one.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysButton
{
    public class SysGroupBox : GroupBox
    {
        public SysGroupBox() : base()
        {
        }
    }
}

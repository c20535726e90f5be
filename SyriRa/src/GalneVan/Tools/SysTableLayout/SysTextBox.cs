/*
 * A TextBox subclass whose constructor only calls the base one.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysTableLayout
{
    public class SysTextBox : TextBox
    {
        public SysTextBox() : base()
        {
        }
    }
}

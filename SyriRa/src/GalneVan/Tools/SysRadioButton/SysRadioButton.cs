/*
 * A RadioButton subclass with no members beyond those it inherits.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysRadioButton
{
    public class SysRadioButton : RadioButton
    {
    }
}

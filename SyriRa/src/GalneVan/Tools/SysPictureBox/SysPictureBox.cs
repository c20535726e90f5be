/*
 * A PictureBox subclass whose constructor only calls the base one.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysPictureBox
{
    public class SysPictureBox : PictureBox
    {
        public SysPictureBox() : base()
        {
        }
    }
}

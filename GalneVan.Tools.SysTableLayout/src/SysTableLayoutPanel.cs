/*
 * Derives a table layout panel that adds nothing to the base behaviour.
 */
using System.Windows.Forms;

namespace GalneVan.Tools.SysTableLayout
{
	public class SysTableLayoutPanel : TableLayoutPanel
	{
		public SysTableLayoutPanel()
		{
		}
	}
}

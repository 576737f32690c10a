/*
 * Skinned control types: INTButton adds a settable BaseColor, while the other three add no members
 * to their base controls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.Skin.Control
{
	public class INTButton : Button
	{
		public Color BaseColor { get; set; }
	}

	public class INToolStrip : ToolStrip
	{
	}

	public class INTContextMenuStrip : ContextMenuStrip
	{
	}

	public class INTPanel2 : Panel
	{
	}
}

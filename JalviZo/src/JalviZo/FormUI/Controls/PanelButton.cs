/*
 * A clickable tile that draws an optional icon at the left, a bold title just above its middle
 * line, a grey description just below it, and a light blue border. Each property setter repaints
 * the tile. A click raises PanelButtonClick with the tile itself as sender, so a handler can read
 * its Tag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.FormUI.Controls
{
	public delegate void EventPanelHandler(object sender, EventArgs e);

	/// <summary>
	/// 功能按钮: 图标, 标题和说明
	/// </summary>
	public class PanelButton : UserControl
	{
		private string title = "";
		private string info = "";
		private Image infoImg;

		public event EventPanelHandler PanelButtonClick;

		public PanelButton()
		{
			// UserPaint with double buffering draws the whole tile in OnPaint without flicker, and
			// ResizeRedraw repaints it when its size changes.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
		}

		public string Title
		{
			get { return this.title; }
			set { this.title = value ?? ""; this.Invalidate(); }
		}

		public string Info
		{
			get { return this.info; }
			set { this.info = value ?? ""; this.Invalidate(); }
		}

		public Image InfoImg
		{
			get { return this.infoImg; }
			set { this.infoImg = value; this.Invalidate(); }
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			if (this.PanelButtonClick != null)
			{
				this.PanelButtonClick(this, e);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			// The icon is square and at most 48 px wide, with 4 px kept above and below it. For
			// example, a Height of 40 gives side 32, the icon at y 4, and text starting at 32 + 16
			// = 48. With a Height of 8 or less, side is 0 or below, so no icon is drawn and the
			// text starts at 8.
			int side = Math.Min(48, this.Height - 8);
			int textLeft = 8;
			if (this.infoImg != null && side > 0)
			{
				g.DrawImage(this.infoImg, new Rectangle(8, (this.Height - side) / 2, side, side));
				textLeft = side + 16;
			}
			// Both the font and the brush are created for each paint and disposed right after the
			// title is drawn.
			using (Font titleFont = new Font(this.Font.FontFamily, this.Font.Size + 2, FontStyle.Bold))
			using (Brush titleBrush = new SolidBrush(this.ForeColor))
			{
				g.DrawString(this.title, titleFont, titleBrush, textLeft, this.Height / 2 - titleFont.Height);
			}
			g.DrawString(this.info, this.Font, Brushes.Gray, textLeft, this.Height / 2 + 2);
			using (Pen border = new Pen(Color.FromArgb(200, 214, 234)))
			{
				g.DrawRectangle(border, 0, 0, this.Width - 1, this.Height - 1);
			}
		}
	}
}

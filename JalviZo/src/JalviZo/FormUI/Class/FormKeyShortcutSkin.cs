using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.FormUI.Class
{
	/// <summary>
	/// 窗体基类
	/// </summary>
	public class FormKeyShortcutSkin : Form
	{
		public Image BacklightImg { get; set; }
		public Rectangle BacklightLTRB { get; set; }
		public bool ShowTitle { get; set; }

		// The skin paints BacklightImg as the background, keeping its borders
		// (BacklightLTRB holds left, top, right, bottom) and stretching the rest.
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			Image img = this.BacklightImg;
			if (img == null)
			{
				return;
			}
			Rectangle b = this.BacklightLTRB;
			e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
			int[] sx = { 0, b.X, img.Width - b.Width, img.Width };
			int[] sy = { 0, b.Y, img.Height - b.Height, img.Height };
			int[] dx = { 0, b.X, this.ClientSize.Width - b.Width, this.ClientSize.Width };
			int[] dy = { 0, b.Y, this.ClientSize.Height - b.Height, this.ClientSize.Height };
			using (Bitmap whole = new Bitmap(img))
			{
				for (int i = 0; i < 3; i++)
				{
					for (int j = 0; j < 3; j++)
					{
						Rectangle src = Rectangle.FromLTRB(sx[i], sy[j], sx[i + 1], sy[j + 1]);
						Rectangle dest = Rectangle.FromLTRB(dx[i], dy[j], dx[i + 1], dy[j + 1]);
						if (src.Width > 0 && src.Height > 0 && dest.Width > 0 && dest.Height > 0)
						{
							using (Bitmap part = whole.Clone(src, img.PixelFormat))
							{
								e.Graphics.DrawImage(part, dest);
							}
						}
					}
				}
			}
		}
	}
}

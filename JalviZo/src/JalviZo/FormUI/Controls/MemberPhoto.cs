/*
 * Shows one member photo, drawn at its top-left corner and scaled to PhotoWidth by PhotoHeight.
 * Setting PhotoPath loads a new image in place of the old one, and an empty or missing path leaves
 * the control blank.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace JalviZo.FormUI.Controls
{
	/// <summary>
	/// 会员照片
	/// </summary>
	public class MemberPhoto : UserControl
	{
		private string photoPath = "";
		private Image photo;

		public int PhotoWidth { get; set; }

		public int PhotoHeight { get; set; }

		public string PhotoPath
		{
			get { return this.photoPath; }
			set
			{
				this.photoPath = value ?? "";
				if (this.photo != null)
				{
					this.photo.Dispose();
					this.photo = null;
				}
				if (this.photoPath != "" && File.Exists(this.photoPath))
				{
					// Image.FromFile keeps the file locked while the image lives, so the picture
					// is copied into a new Bitmap and the loaded image is disposed at once, which
					// frees the file.
					using (Image file = Image.FromFile(this.photoPath))
					{
						this.photo = new Bitmap(file);
					}
				}
				this.Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (this.photo != null)
			{
				e.Graphics.DrawImage(this.photo, new Rectangle(0, 0, this.PhotoWidth, this.PhotoHeight));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.photo != null)
			{
				this.photo.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

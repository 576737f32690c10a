/*
 * Supplies the images of menus, buttons and the main window as generated bitmaps. Most are blank
 * squares of 16, 32 or 48 pixels, and the main-window background is drawn as two coloured bands
 * around a white middle. Each property builds a new Bitmap on every read, so each caller gets its
 * own image to use or dispose, and nothing is cached between reads.
 */
using System.Drawing;

namespace JalviZo.FormUI.Properties
{
	/// <summary>
	/// 图片资源: blank placeholders of the size each place shows them at.
	/// </summary>
	internal static partial class Resources
	{
		/// <summary>
		/// Every read allocates a new bitmap, so a caller that needs the same image several times
		/// can keep the one it read instead of reading again.
		/// </summary>
		internal static Bitmap Bar
		{
			get { return new Bitmap(280, 40); }
		}

		internal static Bitmap Improve
		{
			get { return new Bitmap(16, 16); }
		}

		internal static Bitmap LR
		{
			get { return new Bitmap(4, 400); }
		}

		internal static Bitmap MainFromBG
		{
			// Traced: a 100 by 200 bitmap with a 94-pixel band at the top (rows 0 to 93), a
			// 40-pixel band at the bottom (rows 160 to 199), and white rows 94 to 159 between
			// them.
			get { return Backlight(100, 200, 94, 40); }
		}

		internal static Bitmap _22
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap _55
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap goodbye
		{
			get { return new Bitmap(16, 16); }
		}

		internal static Bitmap help
		{
			get { return new Bitmap(16, 16); }
		}

		internal static Bitmap ico_phone
		{
			get { return new Bitmap(48, 48); }
		}

		/// <summary>
		/// The ico_ images are all 48 by 48.
		/// </summary>
		internal static Bitmap ico_产品分类设置
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_产品列表
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_产品统计
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_优惠活动设置
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_会员列表
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_会员等级设置
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_会员统计
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_会员退货
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_储值卡充值
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_充值_充次统计
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_兑换历史记录
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_员工销售提成统计
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_增加产品
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_增加会员
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_备份和恢复
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_批量发卡
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_数据导入
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_普通消费
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_消费历史记录
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_消费数据统计
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_消费累计积分
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_短信群发
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_礼品设置
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_积分兑换
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_积分兑换统计
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_系统全局设置
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_系统提醒设置
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_综合统计
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_自定义属性设置
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_计时消费
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_计次卡充次
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_计次消费
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap ico_邮件发送
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap qq
		{
			get { return new Bitmap(16, 16); }
		}

		internal static Bitmap 产品列表
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap 今日提醒_s
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap 会员列表
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap 会员刷卡
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap 会员消费
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap 充值
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap 充次
		{
			get { return new Bitmap(32, 32); }
		}

		/// <summary>
		/// This image is 48 pixels like the ico_ ones, while the other plain-named images, apart
		/// from 系统导航, are 32.
		/// </summary>
		internal static Bitmap 刷卡计次
		{
			get { return new Bitmap(48, 48); }
		}

		internal static Bitmap 换班登录
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap 积分兑换
		{
			get { return new Bitmap(32, 32); }
		}

		internal static Bitmap 系统导航
		{
			get { return new Bitmap(122, 28); }
		}

		/// <summary>
		/// A plain skin frame for the form background: title and status bands in the skin colour, white between.
		/// </summary>
		private static Bitmap Backlight(int width, int height, int top, int bottom)
		{
			// The bitmap is handed to the caller and so is not disposed here. Only the Graphics
			// and the brush are released by the using blocks.
			Bitmap bmp = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(bmp))
			using (Brush band = new SolidBrush(Color.FromArgb(10, 131, 204)))
			{
				// Clearing to white first leaves the middle white once the two bands are painted
				// over it.
				g.Clear(Color.White);
				g.FillRectangle(band, 0, 0, width, top);
				// The bottom band starts at height - bottom, so it ends exactly on the last row.
				// The two bands overlap only if top + bottom exceeds height, and 94 + 40 against
				// 200 does not.
				g.FillRectangle(band, 0, height - bottom, width, bottom);
			}
			return bmp;
		}
	}
}

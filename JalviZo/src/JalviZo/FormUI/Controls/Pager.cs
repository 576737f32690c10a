/*
 * Shows the record count and page for a list and raises PageChanged when the user moves page. The
 * four buttons all go through GoTo, which ignores invalid moves, stores the new page, refreshes
 * the display through PagerBind, then raises the event. A caller that changes RecordCount or
 * PageSize should call PagerBind to clamp CurrentPage and refresh the text and buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.FormUI.Controls
{
	/// <summary>
	/// 分页控件: shows the record count and the page, and raises PageChanged when the user moves to
	/// another page. Pages are counted from 0.
	/// </summary>
	public class Pager : UserControl
	{
		private readonly Button btnFirst = new Button();
		private readonly Button btnPrev = new Button();
		private readonly Button btnNext = new Button();
		private readonly Button btnLast = new Button();
		private readonly Label lblInfo = new Label();

		public event EventPagingHandler PageChanged;

		public int PageSize { get; set; }
		public int CurrentPage { get; set; }
		public int RecordCount { get; set; }

		public int PageCount
		{
			// Rounds up: RecordCount 45 with PageSize 20 gives (45+19)/20 = 3 pages. No records,
			// or a PageSize of 0 or less, still counts as 1 page.
			get { return PageSize <= 0 || RecordCount <= 0 ? 1 : (RecordCount + PageSize - 1) / PageSize; }
		}

		public Pager()
		{
			PageSize = 20;
			Height = 28;
			Button[] buttons = { btnFirst, btnPrev, btnNext, btnLast };
			string[] texts = { "首页", "上一页", "下一页", "尾页" };
			int x = 0;
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Text = texts[i];
				buttons[i].Name = "btnPage" + i;
				buttons[i].SetBounds(x, 2, 64, 24);
				x += 68;
				Controls.Add(buttons[i]);
			}
			lblInfo.SetBounds(x + 8, 6, 260, 20);
			lblInfo.Name = "lblPageInfo";
			Controls.Add(lblInfo);
			btnFirst.Click += (s, e) => GoTo(0);
			btnPrev.Click += (s, e) => GoTo(CurrentPage - 1);
			btnNext.Click += (s, e) => GoTo(CurrentPage + 1);
			btnLast.Click += (s, e) => GoTo(PageCount - 1);
			PagerBind();
		}

		/// <summary>
		/// 显示当前页: refreshes the text and the buttons from PageSize, CurrentPage and RecordCount.
		/// </summary>
		public void PagerBind()
		{
			// Keeps CurrentPage within 0..PageCount-1 after the counts change; for example, page 5
			// with 3 pages becomes page 2.
			if (CurrentPage > PageCount - 1) CurrentPage = PageCount - 1;
			if (CurrentPage < 0) CurrentPage = 0;
			lblInfo.Text = string.Format("共 {0} 条记录  第 {1}/{2} 页", RecordCount, CurrentPage + 1, PageCount);
			btnFirst.Enabled = btnPrev.Enabled = CurrentPage > 0;
			btnNext.Enabled = btnLast.Enabled = CurrentPage < PageCount - 1;
		}

		/// <summary>
		/// 翻到某页
		/// </summary>
		public void GoTo(int page)
		{
			// Out-of-range targets and the current page raise no event, so Prev on page 0 does
			// nothing.
			if (page < 0 || page > PageCount - 1 || page == CurrentPage) return;
			CurrentPage = page;
			PagerBind();
			// Raised only after the label and buttons show the new page.
			if (PageChanged != null) PageChanged(new EventPagingArg(page));
		}
	}
}

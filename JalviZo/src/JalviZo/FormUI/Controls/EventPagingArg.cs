using System;

namespace JalviZo.FormUI.Controls
{
	/// <summary>
	/// 翻页参数: the page (from 0) the pager moved to.
	/// </summary>
	public class EventPagingArg : EventArgs
	{
		public EventPagingArg(int pageIndex)
		{
			PageIndex = pageIndex;
		}

		public int PageIndex { get; private set; }
	}

	public delegate void EventPagingHandler(EventPagingArg e);
}

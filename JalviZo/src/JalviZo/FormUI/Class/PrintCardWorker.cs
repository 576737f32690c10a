using System;
using System.Windows.Forms;

namespace JalviZo.FormUI.Class
{
	/// <summary>
	/// 打印卡线程: prints a member card through opera on a background thread
	/// (new Thread(new ThreadStart(worker.PrintCard)).Start()). A failure is shown on owner's thread.
	/// </summary>
	public class PrintCardWorker
	{
		public object owner;
		public IPrintOpera opera;
		public MemberCardData cardData;

		/// <summary>
		/// Prints the card of a new member (cardData).
		/// </summary>
		public void PrintCard()
		{
			Print();
		}

		/// <summary>
		/// Prints the card of cardData; nothing is printed when no card is handed on.
		/// </summary>
		public void Print()
		{
			if (opera == null || cardData == null || cardData.cardInfo == null)
			{
				return;
			}
			try
			{
				opera.PrintCard(cardData.cardInfo);
			}
			catch (Exception ex)
			{
				Control control = owner as Control;
				if (control != null && control.IsHandleCreated)
				{
					control.BeginInvoke(new MethodInvoker(() => MessageBox.Show(ex.Message, "打印卡异常")));
				}
			}
		}
	}
}

// Stand-in for the slip and card printer (the card printer/encoder named by PrintCardConfig.PrintType,
// reached through its driver IPrintOpera). No such printer can be had here. This driver writes each
// slip or card it is sent, with the values it received, to a text file: the appSettings entry
// "PrinterFile" of the program's App.config, by default printer.txt beside the exe.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.Stubs
{
	public class PrinterStandIn : IPrintOpera
	{
		private static readonly object fileLock = new object();

		/// <summary>
		/// The file the printer writes to; a relative path is taken beside the exe.
		/// </summary>
		public static string OutFile = ConfigurationManager.AppSettings["PrinterFile"] ?? "printer.txt";

		private readonly string printType;

		public PrinterStandIn(string printType)
		{
			this.printType = printType;
		}

		public static string OutPath
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, OutFile); }
		}

		public void Print(List<ConsumeProductTempOrde> listOrder)
		{
			StringBuilder sb = Header("消费小票");
			decimal total = 0M;
			int count = 0;
			foreach (ConsumeProductTempOrde line in listOrder)
			{
				sb.AppendLine(string.Format("{0}\t数量:{1}\t折扣:{2}\t金额:{3}", line.GInfo == null ? "" : line.GInfo.Name, line.Number, line.Discount, line.DiscountPrice));
				total += line.DiscountPrice;
				count += line.Number;
			}
			sb.AppendLine(string.Format("合计数量:{0}\t合计金额:{1}", count, total));
			Write(sb);
		}

		public void BuildMemberCar(string cardId)
		{
			if (string.IsNullOrWhiteSpace(cardId))
			{
				throw new ArgumentException("卡号为空，不能发卡");
			}
			StringBuilder sb = Header("发卡");
			sb.AppendLine("卡号:" + cardId.Trim());
			Write(sb);
		}

		public void PrintCard(ModelMemCard cardInfo)
		{
			StringBuilder sb = Header("会员卡");
			sb.AppendLine("卡号:" + cardInfo.CardID);
			sb.AppendLine("姓名:" + cardInfo.Name);
			sb.AppendLine("手机:" + cardInfo.Mobile);
			sb.AppendLine("余额:" + cardInfo.Money);
			sb.AppendLine("积分:" + cardInfo.Point);
			sb.AppendLine("剩余次数:" + cardInfo.OverCount);
			Write(sb);
		}

		private StringBuilder Header(string kind)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("==== " + kind + " [" + printType + "] " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			return sb;
		}

		private static void Write(StringBuilder sb)
		{
			lock (fileLock)
			{
				File.AppendAllText(OutPath, sb.ToString(), new UTF8Encoding(false));
			}
		}
	}
}

/*
 * Fetches pop-up, carousel and text ads from a web service, stores the ones that pass their
 * checks, and downloads the pop-up and carousel images into folders under the application base. It
 * also computes today-versus-yesterday figures for new members, consumption and recharge, and
 * builds a 16-day member-count series. ShowTotalData fills shared fields, calls InitChart to build
 * memCountByDay, and then runs InitComplete on the window's dispatcher thread, which reads those
 * fields into the controls. InitChart must finish before InitComplete, because CreateChartSpline
 * draws from memCountByDay.
 */
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.ConsumePanel;
using JalviZo.FormUI.FormsSetup;
using JalviZo.FormUI.Member;
using JalviZo.FormUI.Rechage;
using JalviZo.FormUI.Users;
using JalviZo.WebAPI.UserLogin;
using JalviZo.WebAPI.UserLogin.ReturnData;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using Visifire.Charts;
using Zluo.CTMoney.Entity.ApiResult;

namespace gj_from.Form
{
	/// <summary>
	/// 主窗体
	/// </summary>
	public partial class FrmMain : System.Windows.Window, System.Windows.Markup.IComponentConnector
	{
		/// <summary>
		/// 加载活动参数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadADParams()
		{
			// Any exception here is swallowed, so adTimer.Start and ShowAD below still run even
			// when some or all ad requests fail.
			try
			{
				Advertisement advertisement = new Advertisement();
				advertisement.ClearADImagList();
				WebResult<List<Api_AdverPop>> popResult = WebApi.GetPopList(serverUrl, JalviZo.Common.Cache.Instance["PopListKey"].ToString());
				// Only results that pass checkPop are handed to advertisement, so failed checks
				// leave that ad type out of the display data.
				if (popResult != null && checkPop(popResult))
				{
					advertisement.AddImg(popResult.data);
				}
				WebResult<List<Api_AdverImg>> imgResult = WebApi.GetImgList(serverUrl, JalviZo.Common.Cache.Instance["f757979afafc4b3e82c62de58c512014"].ToString());
				if (imgResult != null && checkImg(imgResult))
				{
					advertisement.AddImg(imgResult.data);
				}
				WebResult<List<Api_AdverText>> textResult = WebApi.GetTextList(serverUrl, JalviZo.Common.Cache.Instance["acc67a3724c44bdf893d6984a574d2ab"].ToString());
				if (textResult != null && checkText(textResult))
				{
					advertisement.AddText(textResult.data);
				}
				// Downloads depend only on data being non-null, not on checkImg or checkPop, so
				// images may be saved even when the check above rejected the result.
				if (imgResult != null && imgResult.data != null)
				{
					LoadADImages(imgResult.data);
				}
				if (popResult != null && popResult.data != null)
				{
					LoadPopImages(popResult.data);
				}
			}
			catch
			{
			}
			adTimer.Start();
			ShowAD();
		}

		/// <summary>
		/// 加载轮播图
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadADImages(List<Api_AdverImg> adList)
		{
			WebClient webClient;
			string imageUrl;
			webClient = new WebClient();
			// Each download has its own try, so one bad URL skips only that image. A single
			// WebClient is reused across the loop.
			foreach (Api_AdverImg ad in adList)
			{
				try
				{
					imageUrl = serverUrl + ad.AD_ImgUrl;
					string imgDownloadPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "ADImg\\";
					// The local name is the last path segment of the URL. For example, a relative
					// path ending in "/a1.png" is saved as ADImg\a1.png, so two ads with the same
					// file name end up in one file.
					webClient.DownloadFile(imageUrl, string.Concat(imgDownloadPath, Path.GetFileName(imageUrl)));
				}
				catch
				{
				}
			}
			webClient.Dispose();
		}

		/// <summary>
		/// 加载弹出广告
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadPopImages(List<Api_AdverPop> adList)
		{
			WebClient webClient;
			string imageUrl;
			webClient = new WebClient();
			foreach (Api_AdverPop ad in adList)
			{
				try
				{
					imageUrl = serverUrl + ad.AD_ImgUrl;
					// Pop-up images go to ADPop\ rather than ADImg\, with the same file-name rule
					// as the carousel images.
					string imgDownloadPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "ADPop\\";
					webClient.DownloadFile(imageUrl, string.Concat(imgDownloadPath, Path.GetFileName(imageUrl)));
				}
				catch
				{
				}
			}
			webClient.Dispose();
		}

		/// <summary>
		/// 显示统计信息
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShowTotalData()
		{
			MemCard memCard = new MemCard();
			todayMemCount = memCard.GetReportList("TodayFilter").Tables[0].Rows.Count;
			yesterdayMemCount = memCard.GetReportList("YesterdayFilter").Tables[0].Rows.Count;
			// With yesterday at 0, the ratio is forced to 0 instead of dividing by zero. Today 12
			// and yesterday 8 gives (12-8)/8 = 0.5.
			memCountRatio = (yesterdayMemCount == 0) ? 0m : ((decimal)todayMemCount - yesterdayMemCount) / yesterdayMemCount;
			OrderLog orderLog = new OrderLog();
			// The amounts are kept as "#0.00" strings for display and parsed back with
			// Convert.ToDecimal for the ratio, so the ratio uses the rounded two-decimal values.
			todayConsumeMoney = orderLog.GetTodayMoney("TodayFilter").ToString("#0.00");
			yesterdayConsumeMoney = orderLog.GetTodayMoney("YesterdayFilter").ToString("#0.00");
			consumeMoneyRatio = (Convert.ToDecimal(yesterdayConsumeMoney) == 0m) ? 0m : (Convert.ToDecimal(todayConsumeMoney) - Convert.ToDecimal(yesterdayConsumeMoney)) / Convert.ToDecimal(yesterdayConsumeMoney);
			Recharge recharge = new Recharge();
			todayRechargeMoney = recharge.GetRecMoney("TodayFilter").ToString("#0.00");
			yesterdayRechargeMoney = recharge.GetRecMoney("YesterdayFilter").ToString("#0.00");
			rechargeMoneyRatio = (Convert.ToDecimal(yesterdayRechargeMoney) == 0m) ? 0m : (Convert.ToDecimal(todayRechargeMoney) - Convert.ToDecimal(yesterdayRechargeMoney)) / Convert.ToDecimal(yesterdayRechargeMoney);
			InitChart();
			// The statistics above are computed on the calling thread. Only the control updates
			// are marshalled through Dispatcher.Invoke, which blocks until InitComplete returns.
			Dispatcher.Invoke(new MainFormHistoryHandler(InitComplete), new object[0]);
		}

		/// <summary>
		/// 初始化协实现
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitComplete()
		{
			CreateChartSpline(memCountByDay);
			loading.Visibility = Visibility.Hidden;
			loading_1.Visibility = Visibility.Hidden;
			loading_2.Visibility = Visibility.Hidden;
			loading_3.Visibility = Visibility.Hidden;
			loading_4.Visibility = Visibility.Hidden;
			loading_5.Visibility = Visibility.Hidden;
			loading_Arrow1.Visibility = Visibility.Hidden;
			loading_Arrow2.Visibility = Visibility.Hidden;
			loading_Arrow3.Visibility = Visibility.Hidden;
			newMen_Today.Text = todayMemCount.ToString();
			newMen_Yesterday.Text = yesterdayMemCount.ToString();
			newCash_Today.Text = todayConsumeMoney;
			newCash_Yesterday.Text = yesterdayConsumeMoney;
			newMoney_Today.Text = todayRechargeMoney;
			newMoney_Yesterday.Text = yesterdayRechargeMoney;
			ScaleTransform renderTransform = new ScaleTransform();
			renderTransform.ScaleY = -1.0;
			renderTransform.ScaleX = 1.0;
			ScaleTransform unflippedScale = new ScaleTransform();
			unflippedScale.ScaleY = 1.0;
			unflippedScale.ScaleX = 1.0;
			TransformGroup flippedTransform = new TransformGroup();
			flippedTransform.Children.Add(renderTransform);
			TransformGroup unflippedTransform = new TransformGroup();
			unflippedTransform.Children.Add(unflippedScale);
			Arrow_NewMem.RenderTransformOrigin = new Point(0.5, 0.5);
			Arrow_RMoney.RenderTransformOrigin = new Point(0.5, 0.5);
			Arrow_CMoney.RenderTransformOrigin = new Point(0.5, 0.5);
			// A positive ratio flips the arrow vertically about its centre. A zero or negative
			// ratio, including the forced 0 for an empty yesterday, leaves it unflipped.
			Arrow_NewMem.RenderTransform = (memCountRatio > 0m) ? flippedTransform : unflippedTransform;
			Arrow_RMoney.RenderTransform = (rechargeMoneyRatio > 0m) ? flippedTransform : unflippedTransform;
			Arrow_CMoney.RenderTransform = (consumeMoneyRatio > 0m) ? flippedTransform : unflippedTransform;
			// Ratios beyond ±9.999 (±999.9%) show "--". Today 120 and yesterday 10 gives 11, which
			// shows "--", while 0.5 shows "50.00%".
			decimal maxRatio = 9.999m;
			Arrow_NewMem_P.Text = ((memCountRatio > maxRatio || memCountRatio < -maxRatio) ? "--" : ((memCountRatio * 100m).ToString("#0.00") + "%"));
			Arrow_RMoney_P.Text = ((rechargeMoneyRatio > maxRatio || rechargeMoneyRatio < -maxRatio) ? "--" : ((rechargeMoneyRatio * 100m).ToString("#0.00") + "%"));
			Arrow_CMoney_P.Text = ((consumeMoneyRatio > maxRatio || consumeMoneyRatio < -maxRatio) ? "--" : ((consumeMoneyRatio * 100m).ToString("#0.00") + "%"));
			Arrow_NewMem.Visibility = Visibility.Visible;
			Arrow_RMoney.Visibility = Visibility.Visible;
			Arrow_CMoney.Visibility = Visibility.Visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitChart()
		{
			DataSet memCountList = new MemCard().GetMemCountList();
			memCountByDay = new Dictionary<string, int>();
			// The loop runs from days 15 down to 0, which gives 16 keys from oldest to today, each
			// pre-set to 0 so that days without rows still plot.
			for (int days = 15; days >= 0; days--)
			{
				memCountByDay.Add(DateTime.Now.AddDays(-days).ToString("MM月dd日"), 0);
			}
			foreach (DataRow row in memCountList.Tables[0].Rows)
			{
				// C_DAY must match the "MM月dd日" key text to overwrite a pre-set day. The indexer
				// setter adds any unmatched day as a new entry rather than throwing.
				memCountByDay[row["C_DAY"].ToString()] = ConvertHelper.ToInt(row["C_COUNT"].ToString());
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnRemind_Click(object sender, RoutedEventArgs e)
		{
			SystemRemind systemRemind;
			// The notification dot is hidden before the modal dialog opens, and ShowDialog blocks
			// until the reminder window closes.
			dot.Visibility = Visibility.Hidden;
			systemRemind = new SystemRemind();
			systemRemind.ShowDialog();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void GetSystemRemind()
		{
			RemindLog remindLog;
			remindLog = new RemindLog();
			remindLog.GetModelList(DateTime.Now);
		}
	}
}

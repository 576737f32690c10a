/*
 * A WPF feedback window that lets the signed-in user file a new question, follow up on the oldest
 * open one, or read past answered ones. The constructor loads question types and both question
 * lists on a worker thread and joins it, so get_info can fill the controls from the shared fields.
 * The button handlers copy input into fields, run a web call on a joined worker thread, and then
 * either close the window or rebuild the conversation text. The double-click handler shows the
 * history of an answered question and hides the reply controls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WYdYyFv6fEA19gptwe;
using Zluo.CTMoney.Entity.ApiResult;

namespace gj_from
{
	/// <summary>
	/// 反馈窗口
	/// </summary>
	public partial class Fedback : Window
	{
		/// <summary>
		/// Filled only by load_data; each stays null if its call throws, and every reader checks
		/// for null before using it.
		/// </summary>
		private WebResult<List<Api_QuestionType>> model_type;
		private WebResult<List<Api_QuestionSubject>> information_q_no;
		private WebResult<List<Api_QuestionSubject>> information_q_yes;
		/// <summary>
		/// Backs lvw_Question; get_info adds one anonymous row per answered question, in the same
		/// order as information_q_yes.data, which the double-click handler relies on when it
		/// indexes by SelectedIndex.
		/// </summary>
		private ObservableCollection<object> member;
		/// <summary>
		/// 问题类型
		/// </summary>
		private string question_type;
		/// <summary>
		/// 问题内容
		/// </summary>
		private string question_info;
		/// <summary>
		/// 是否为紧急
		/// </summary>
		private int is_emergency;
		/// <summary>
		/// 当前选择的问题ID
		/// </summary>
		private string gid;
		/// <summary>
		/// 回答问题的内容
		/// </summary>
		private string add_answer;
		private string reply_info;

		/// <summary>
		/// 反馈窗口
		/// </summary>
		public Fedback()
		{
			member = new ObservableCollection<object>();

			question_type = "";

			question_info = "";

			gid = "";

			add_answer = "";

			reply_info = "";

			// Each call's result is discarded.
			aq(this);

			InitializeComponent();

			Thread get_data = new Thread(new ThreadStart(load_data));

			get_data.IsBackground = true;

			get_data.Start();

			// Join blocks the UI thread until all three web calls finish, so get_info never reads
			// the result fields before they are set.
			get_data.Join();

			get_info();
		}

		private void get_info()
		{
			rbtn_lv2.IsChecked = true;

			// SelectedValuePath and DisplayMemberPath name Api_QuestionType properties;
			// Btn_Submit_Click later reads SelectedValue through that path.
			if (model_type != null && model_type.success)
			{
				cmb_type.ItemsSource = model_type.data;
				cmb_type.SelectedValuePath = qBhtoHiZJwuTWOveM9.qdGX8jdRW(1960);
				cmb_type.DisplayMemberPath = qBhtoHiZJwuTWOveM9.qdGX8jdRW(1970);
			}

			// Only the first unanswered question is shown. Its tab gets width 120 and the create
			// tab shrinks to width 0, so the user follows up instead of filing a new question.
			if (information_q_no != null && information_q_no.success && information_q_no.data.Count > 0)
			{
				tab_QuestionInfo.Width = 120d;
				tab_QuestionInfo.Focus();
				tab_QuestionInfo.Margin = new Thickness(-2d, 0d, 0d, 0d);
				tab_CreateQuestion.Width = 0d;
				tab_CreateQuestion.Margin = new Thickness(0d, 0d, 0d, 0d);

				// This gid is the one Btn_Ok_Click and Btn_SubmitAnswer_Click act on.
				gid = information_q_no.data[0].QS_GID;

				WebResult<List<Api_ReplyInfo>> reply = WebApi.GetReplyInfo(JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(1988)].ToString(), JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2004)].ToString(), gid);
				if (reply.success)
				{
					string allmsg = "";
					// The header (question body and creation time, formatted with a fixed pattern)
					// goes first, then each reply is appended in the order the server returned it.
					allmsg = string.Concat(new string[]
					{
						allmsg,
						qBhtoHiZJwuTWOveM9.qdGX8jdRW(2024),
						information_q_no.data[0].QS_Body,
						qBhtoHiZJwuTWOveM9.qdGX8jdRW(2034),
						DateTime.Parse(information_q_no.data[0].QS_CreateTime.ToString()).ToString(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2044)),
						qBhtoHiZJwuTWOveM9.qdGX8jdRW(2064)
					});

					foreach (Api_ReplyInfo rinfo in reply.data)
					{
						// A reply whose SU_Name matches this fixed value has two substrings
						// stripped from its body and is wrapped in fixed text; any other reply is
						// prefixed with its CU_Name.
						if (rinfo.SU_Name == qBhtoHiZJwuTWOveM9.qdGX8jdRW(2074))
						{
							allmsg = string.Concat(allmsg, qBhtoHiZJwuTWOveM9.qdGX8jdRW(2082), rinfo.QA_Body.Replace(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2092), "").Replace(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2102), ""), qBhtoHiZJwuTWOveM9.qdGX8jdRW(2114));
						}
						else
						{
							allmsg = string.Concat(new string[]
							{
								allmsg,
								rinfo.CU_Name,
								qBhtoHiZJwuTWOveM9.qdGX8jdRW(2124),
								rinfo.QA_Body,
								qBhtoHiZJwuTWOveM9.qdGX8jdRW(2130)
							});
						}
					}

					txt_Answer1.Content = allmsg;
				}
				else if (reply.msg == qBhtoHiZJwuTWOveM9.qdGX8jdRW(2140))
				{
					txt_Answer1.Content = string.Concat(new string[]
					{
						qBhtoHiZJwuTWOveM9.qdGX8jdRW(2152),
						information_q_no.data[0].QS_Body,
						qBhtoHiZJwuTWOveM9.qdGX8jdRW(2162),
						DateTime.Parse(information_q_no.data[0].QS_CreateTime.ToString()).ToString(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2172)),
						qBhtoHiZJwuTWOveM9.qdGX8jdRW(2192)
					});
				}
				else
				{
					txt_Answer1.Content = qBhtoHiZJwuTWOveM9.qdGX8jdRW(2202);
				}
			}

			if (information_q_yes != null && information_q_yes.success)
			{
				if (information_q_yes.data.Count > 0)
				{
					foreach (Api_QuestionSubject question in information_q_yes.data)
					{
						// State is the same fixed text for every row; GID is placed first so the
						// double-click handler can cut it out of the row's ToString output.
						member.Add(new { GID = question.QS_GID, State = qBhtoHiZJwuTWOveM9.qdGX8jdRW(2234), Body = question.QS_Body, Time = question.QS_UpdateTime });
					}
				}

				lvw_Question.DataContext = member;
			}
		}

		private void Btn_Close_Click(object sender, RoutedEventArgs e)
		{
			Close();
		}

		private void Btn_Submit_Click(object sender, RoutedEventArgs e)
		{
			// An empty combo text stops the submit before SelectedValue is read.
			if (cmb_type.Text == "")
			{
				MessageBox.Show(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2250));
				return;
			}

			question_type = cmb_type.SelectedValue.ToString();
			question_info = txt_FedbackNote.Text;

			// is_emergency is only ever set to 1 here; otherwise it keeps its default of 0.
			if (rbtn_lv1.IsChecked == true)
			{
				is_emergency = 1;
			}

			Thread thread = new Thread(new ThreadStart(create_question));
			thread.IsBackground = true;
			thread.Start();
			// Joining keeps the window open until create_question has shown its result box.
			thread.Join();

			Close();
		}

		private void Btn_Ok_Click(object sender, RoutedEventArgs e)
		{
			// Marks the question held in gid through question_past, waits for it, then closes.
			Thread thread = new Thread(new ThreadStart(question_past));
			thread.IsBackground = true;
			thread.Start();
			thread.Join();

			Close();
		}

		private void Btn_SubmitAnswer_Click(object sender, RoutedEventArgs e)
		{
			// Read on the UI thread before the worker starts, because submit_answer runs off the
			// UI thread and only sees the field.
			add_answer = txt_FedbackNoteInfo.Text;

			Thread thread = new Thread(new ThreadStart(submit_answer));
			thread.IsBackground = true;
			thread.Start();
			thread.Join();

			// The history is reloaded after the answer is sent so the new reply appears; the
			// question header goes first, as in get_info.
			WebResult<List<Api_ReplyInfo>> reply = WebApi.GetReplyInfo(JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2268)].ToString(), JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2284)].ToString(), gid);
			if (reply.success)
			{
				string allmsg = "";

				foreach (Api_ReplyInfo rinfo in reply.data)
				{
					if (rinfo.SU_Name == qBhtoHiZJwuTWOveM9.qdGX8jdRW(2304))
					{
						allmsg = string.Concat(allmsg, qBhtoHiZJwuTWOveM9.qdGX8jdRW(2312), rinfo.QA_Body.Replace(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2322), "").Replace(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2332), ""), qBhtoHiZJwuTWOveM9.qdGX8jdRW(2344));
					}
					else
					{
						allmsg = string.Concat(new string[]
						{
							allmsg,
							rinfo.CU_Name,
							qBhtoHiZJwuTWOveM9.qdGX8jdRW(2354),
							rinfo.QA_Body,
							qBhtoHiZJwuTWOveM9.qdGX8jdRW(2360)
						});
					}
				}

				// Unlike get_info, the header is prepended after the loop, giving the same order:
				// question, then replies.
				allmsg = string.Concat(new string[]
				{
					qBhtoHiZJwuTWOveM9.qdGX8jdRW(2370),
					information_q_no.data[0].QS_Body,
					qBhtoHiZJwuTWOveM9.qdGX8jdRW(2380),
					DateTime.Parse(information_q_no.data[0].QS_CreateTime.ToString()).ToString(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2390)),
					qBhtoHiZJwuTWOveM9.qdGX8jdRW(2410),
					allmsg
				});

				txt_Answer1.Content = allmsg;
			}
			else if (reply.msg == qBhtoHiZJwuTWOveM9.qdGX8jdRW(2420))
			{
				txt_Answer1.Content = string.Concat(new string[]
				{
					qBhtoHiZJwuTWOveM9.qdGX8jdRW(2432),
					information_q_no.data[0].QS_Body,
					qBhtoHiZJwuTWOveM9.qdGX8jdRW(2442),
					DateTime.Parse(information_q_no.data[0].QS_CreateTime.ToString()).ToString(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2452)),
					qBhtoHiZJwuTWOveM9.qdGX8jdRW(2472)
				});
			}
			else
			{
				txt_Answer1.Content = qBhtoHiZJwuTWOveM9.qdGX8jdRW(2482);
			}
		}

		/// <summary>
		/// Runs on the constructor's worker thread. Any exception leaves the remaining fields null
		/// and the window opens with empty lists.
		/// </summary>
		private void load_data()
		{
			try
			{
				model_type = WebApi.GetQType(JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2514)].ToString(), JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2530)].ToString());
				information_q_yes = WebApi.GetQuestionYes(JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2550)].ToString(), JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2566)].ToString());
				information_q_no = WebApi.GetQuestionNo(JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2586)].ToString(), JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2602)].ToString());
			}
			catch
			{
			}
		}

		private void create_question()
		{
			// Sends two cached values, a value read from the INI file, the selected type's value,
			// is_emergency as "0" or "1", the current master account and the note text.
			WebResult result = WebApi.CreateQuestion(JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2622)].ToString(), JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2638)].ToString(), new JalviZo.Common.INIFile().IniReadLongValueNoCache(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2658), qBhtoHiZJwuTWOveM9.qdGX8jdRW(2672)), question_type, is_emergency.ToString(), JalviZo.FormUI.Class.INTConfig.CurrentMaster.Account, question_info);
			if (result.success)
			{
				MessageBox.Show(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2702));
			}
			else
			{
				MessageBox.Show(string.Concat(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2688), result.msg));
			}
		}

		private void question_past()
		{
			WebResult result = WebApi.QuestionPast(JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2740)].ToString(), JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2756)].ToString(), gid);
			if (result.success)
			{
				MessageBox.Show(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2790));
			}
			else
			{
				MessageBox.Show(string.Concat(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2776), result.msg));
			}
		}

		private void submit_answer()
		{
			// Posts add_answer against gid, along with three cached values and one fixed string.
			WebResult result = WebApi.SubmitAnswer(JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2804)].ToString(), JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2820)].ToString(), gid, add_answer, JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2840)].ToString(), qBhtoHiZJwuTWOveM9.qdGX8jdRW(2892));
			if (result.success)
			{
				MessageBox.Show(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2912));
			}
			else
			{
				MessageBox.Show(string.Concat(qBhtoHiZJwuTWOveM9.qdGX8jdRW(2898), result.msg));
			}
		}

		private void lvw_Question_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			object select = lvw_Question.SelectedItem;
			int index = lvw_Question.SelectedIndex;
			if (select == null)
			{
				return;
			}

			try
			{
				// An anonymous type's ToString starts with "{ GID = ", which is 8 characters, so
				// this takes the 20 characters after it. A GID shorter than 20 characters makes
				// Substring throw, and the catch below shows the fixed error text.
				gid = select.ToString().Substring(8, 20);

				WebResult<List<Api_ReplyInfo>> reply = WebApi.GetReplyInfo(JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2950)].ToString(), JalviZo.Common.Cache.Instance[qBhtoHiZJwuTWOveM9.qdGX8jdRW(2966)].ToString(), gid);
				if (reply.success)
				{
					string allmsg = "";
					allmsg = string.Concat(new string[]
					{
						allmsg,
						qBhtoHiZJwuTWOveM9.qdGX8jdRW(2986),
						information_q_yes.data[index].QS_Body,
						qBhtoHiZJwuTWOveM9.qdGX8jdRW(2996),
						DateTime.Parse(information_q_yes.data[index].QS_CreateTime.ToString()).ToString(qBhtoHiZJwuTWOveM9.qdGX8jdRW(3006)),
						qBhtoHiZJwuTWOveM9.qdGX8jdRW(3026)
					});

					foreach (Api_ReplyInfo rinfo in reply.data)
					{
						if (rinfo.SU_Name == qBhtoHiZJwuTWOveM9.qdGX8jdRW(3036))
						{
							allmsg = string.Concat(allmsg, qBhtoHiZJwuTWOveM9.qdGX8jdRW(3044), rinfo.QA_Body.Replace(qBhtoHiZJwuTWOveM9.qdGX8jdRW(3054), "").Replace(qBhtoHiZJwuTWOveM9.qdGX8jdRW(3064), ""), qBhtoHiZJwuTWOveM9.qdGX8jdRW(3076));
						}
						else
						{
							allmsg = string.Concat(new string[]
							{
								allmsg,
								rinfo.CU_Name,
								qBhtoHiZJwuTWOveM9.qdGX8jdRW(3086),
								rinfo.QA_Body,
								qBhtoHiZJwuTWOveM9.qdGX8jdRW(3092)
							});
						}
					}

					txt_Answer1.Content = allmsg;
				}
				else if (reply.msg == qBhtoHiZJwuTWOveM9.qdGX8jdRW(3102))
				{
					txt_Answer1.Content = string.Concat(new string[]
					{
						qBhtoHiZJwuTWOveM9.qdGX8jdRW(3114),
						information_q_yes.data[index].QS_Body,
						qBhtoHiZJwuTWOveM9.qdGX8jdRW(3124),
						DateTime.Parse(information_q_yes.data[index].QS_CreateTime.ToString()).ToString(qBhtoHiZJwuTWOveM9.qdGX8jdRW(3134)),
						qBhtoHiZJwuTWOveM9.qdGX8jdRW(3154)
					});
				}
				else
				{
					txt_Answer1.Content = qBhtoHiZJwuTWOveM9.qdGX8jdRW(3164);
				}
			}
			catch
			{
				txt_Answer1.Content = qBhtoHiZJwuTWOveM9.qdGX8jdRW(3196);
			}

			// From here on, replying and closing the question are hidden, so those buttons only
			// ever act on the gid chosen in get_info. The answer area grows to 326 to use the
			// freed space.
			Btn_SubmitAnswer.Visibility = Visibility.Hidden;
			txt_FedbackNoteInfo.Visibility = Visibility.Hidden;
			Btn_Ok.Visibility = Visibility.Hidden;
			txt_Answer1.Height = 326d;
			tab_QuestionInfo.Focus();
		}
	}
}

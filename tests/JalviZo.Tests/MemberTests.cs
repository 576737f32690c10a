using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsMember;
using JalviZo.Model;
using JalviZo.OEM;
using Xunit;

namespace JalviZo.Tests
{
	public class MemberTests
	{
		/// <summary>
		/// Opens the register form (editing mem when given), fills the named boxes, presses Save; the
		/// form's messages close themselves and a trial warning is closed from a timer.
		/// </summary>
		static bool Save(ModelMemCard mem, params string[] boxes)
		{
			bool refreshed = false;
			TestDb.Sta(() =>
			{
				INTConfig.AutoClosingMessageBox.Timeout = 10;
				MemRegister form = new MemRegister();
				form.Meminfo = mem;
				form.MemListRefresh += () => refreshed = true;
				form.Show();
				for (int i = 0; i < boxes.Length; i += 2)
				{
					Control c = form.Controls[boxes[i]];
					if (c is ComboBox) ((ComboBox)c).SelectedIndex = int.Parse(boxes[i + 1]);
					else c.Text = boxes[i + 1];
				}
				Timer closer = new Timer { Interval = 50 };
				closer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f is WarmForm) { f.Close(); break; } };
				closer.Start();
				typeof(MemRegister).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
				closer.Stop();
				form.Dispose();
			});
			return refreshed;
		}

		static int AddMember(string card, decimal totalMoney)
		{
			ModelMemCard m = new ModelMemCard { CardID = card, Name = "M" + card, Mobile = "", Password = "", LevelID = 1, TotalMoney = totalMoney, Money = 5, PastTime = DateTime.Now, CreateTime = DateTime.Now, Birthday = DateTime.Now };
			return new BLL.MemCard().AddMem(m, new Hashtable(), new List<ModelCardByCount>(), new List<ModelRechargeLog>(), new List<ModelPointLog>(), new List<ModelRemindRule>());
		}

		static DataRowCollection Rows(string sql)
		{
			return DbHelperSQL.Query(sql).Tables[0].Rows;
		}

		[Fact]
		public void RegisterWritesTheMemberItsOpeningRechargeAndPoints()
		{
			TestDb.Use();
			Assert.True(Save(null, "txtMemCardLabelCard", "A001", "txtMemCardLabelName", "张三", "txtMemCardLabelMobile", "13800000001",
				"txtMemCardLabelCardMoney", "100", "txtMemCardLabelGiveMoney", "20", "txtMemCardLabelPoint", "50", "cbPayType", "1"));
			ModelMemCard mem = new BLL.MemCard().NewGetModel("A001");
			Assert.Equal("张三", mem.Name);
			Assert.Equal(120m, mem.Money);
			Assert.Equal(50, mem.Point);
			DataRow log = Rows("SELECT * FROM RechargeLog").Cast<DataRow>().Single();
			Assert.Equal(mem.ID, Convert.ToInt32(log["MemID"]));
			Assert.Equal((int)RechargeType.CardInitMoney, Convert.ToInt32(log["Type"]));
			Assert.Equal(100m, Convert.ToDecimal(log["Money"]));
			DataRow point = Rows("SELECT * FROM PointLog").Cast<DataRow>().Single();
			Assert.Equal("A001", point["CardID"]);
			Assert.Equal(50m, Convert.ToDecimal(point["Point"]));
		}

		[Fact]
		public void EditSavesOnTheSameRowAndKeepsTheTotal()
		{
			TestDb.Use();
			int id = AddMember("B001", 300m);
			Assert.True(Save(new BLL.MemCard().GetMemCardInfoByID(id), "txtMemCardLabelName", "李四", "txtMemCardLabelMobile", "13900000002"));
			DataRow row = Rows("SELECT * FROM MemCard").Cast<DataRow>().Single();
			Assert.Equal(id, Convert.ToInt32(row["ID"]));
			Assert.Equal("李四", row["Name"]);
			Assert.Equal("13900000002", row["Mobile"]);
			Assert.Equal(300m, Convert.ToDecimal(row["TotalMoney"]));
			Assert.Equal(5m, Convert.ToDecimal(row["Money"]));
		}

		[Fact]
		public void CardNumberInUseIsRefused()
		{
			TestDb.Use();
			AddMember("C001", 0m);
			Assert.False(Save(null, "txtMemCardLabelCard", "C001", "txtMemCardLabelName", "王五", "txtMemCardLabelCardMoney", "10", "cbPayType", "1"));
			Assert.Equal(1, Rows("SELECT * FROM MemCard").Count);
			Assert.Equal(0, Rows("SELECT * FROM RechargeLog").Count);
		}

		[Fact]
		public void TrialRefusesTheMemberPastTheLimit()
		{
			TestDb.Use();
			for (int i = 1; i < INTConfig.LimitNum; i++) AddMember("T" + i, 0m);
			Assert.True(Save(null, "txtMemCardLabelCard", "LAST", "txtMemCardLabelName", "N"));
			Assert.Equal(INTConfig.LimitNum, Rows("SELECT * FROM MemCard").Count);
			Assert.False(Save(null, "txtMemCardLabelCard", "OVER", "txtMemCardLabelName", "N"));
			Assert.Equal(INTConfig.LimitNum, Rows("SELECT * FROM MemCard").Count);
		}
	}
}

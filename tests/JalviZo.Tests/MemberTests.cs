using System;
using System.Data;
using System.Linq;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;
using Xunit;
using static JalviZo.Tests.TestDb;

namespace JalviZo.Tests
{
	public class MemberTests
	{
		[Fact]
		public void RegisterWritesTheMemberItsOpeningRechargeAndPoints()
		{
			TestDb.Use();
			Assert.True(Register(null, null, "txtMemCardLabelCard", "A001", "txtMemCardLabelName", "张三", "txtMemCardLabelMobile", "13800000001",
				"txtMemCardLabelCardMoney", "100", "txtMemCardLabelGiveMoney", "20", "txtMemCardLabelPoint", "50", "cbPayType", "1"));
			ModelMemCard mem = new BLL.MemCard().NewGetModel("A001");
			Assert.Equal("张三", mem.Name);
			Assert.Equal(120m, mem.Money);
			Assert.Equal(50, mem.Point);
			DataRow log = Rows("SELECT * FROM RechargeLog").Rows.Cast<DataRow>().Single();
			Assert.Equal(mem.ID, Convert.ToInt32(log["MemID"]));
			Assert.Equal((int)RechargeType.CardInitMoney, Convert.ToInt32(log["Type"]));
			Assert.Equal(100m, Convert.ToDecimal(log["Money"]));
			DataRow point = Rows("SELECT * FROM PointLog").Rows.Cast<DataRow>().Single();
			Assert.Equal("A001", point["CardID"]);
			Assert.Equal(50m, Convert.ToDecimal(point["Point"]));
		}

		[Fact]
		public void RegisterOnACountLevelGivesTheCardTheLevelsCount()
		{
			TestDb.Use();
			DbHelperSQL.ExecuteSql("INSERT INTO Goods(GoodsCode,Name,Price) VALUES('W01','Wash',10)");
			DbHelperSQL.ExecuteSql("INSERT INTO CardLevel(LevelName,LevelType,LevelCountMoney,LevelGoodsID,LevelCount) VALUES('Count',2,100,1,10)");
			Assert.True(Register(null, null, "txtMemCardLabelCard", "K001", "txtMemCardLabelName", "Li", "ItemLevel", "1", "cbPayType", "1"));
			DataRow count = Rows("SELECT * FROM CardByCount").Rows.Cast<DataRow>().Single();
			Assert.Equal(10, Convert.ToInt32(count["OverCount"]));
			DataRow mem = Rows("SELECT TotalCount,OverCount FROM MemCard").Rows.Cast<DataRow>().Single();
			Assert.Equal(10, Convert.ToInt32(mem["TotalCount"]));
			Assert.Equal(10, Convert.ToInt32(mem["OverCount"]));
		}

		[Fact]
		public void EditSavesOnTheSameRowAndKeepsTheTotal()
		{
			TestDb.Use();
			int id = AddMember("B001", 5m, totalMoney: 300m);
			Assert.True(Register(new BLL.MemCard().GetMemCardInfoByID(id), null, "txtMemCardLabelName", "李四", "txtMemCardLabelMobile", "13900000002"));
			DataRow row = Rows("SELECT * FROM MemCard").Rows.Cast<DataRow>().Single();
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
			AddMember("C001");
			Assert.False(Register(null, null, "txtMemCardLabelCard", "C001", "txtMemCardLabelName", "王五", "txtMemCardLabelCardMoney", "10", "cbPayType", "1"));
			Assert.Equal(1, Rows("SELECT * FROM MemCard").Rows.Count);
			Assert.Equal(0, Rows("SELECT * FROM RechargeLog").Rows.Count);
		}

		[Fact]
		public void TrialRefusesTheMemberPastTheLimit()
		{
			TestDb.Use();
			for (int i = 1; i < INTConfig.LimitNum; i++) AddMember("T" + i);
			Assert.True(Register(null, null, "txtMemCardLabelCard", "LAST", "txtMemCardLabelName", "N"));
			Assert.Equal(INTConfig.LimitNum, Rows("SELECT * FROM MemCard").Rows.Count);
			Assert.False(Register(null, null, "txtMemCardLabelCard", "OVER", "txtMemCardLabelName", "N"));
			Assert.Equal(INTConfig.LimitNum, Rows("SELECT * FROM MemCard").Rows.Count);
		}
	}
}

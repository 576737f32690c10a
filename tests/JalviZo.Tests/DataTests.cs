using System.Linq;
using JalviZo.Model;
using Xunit;

namespace JalviZo.Tests
{
	public class DataTests
	{
		[Fact]
		public void BrandRecordsRoundTripAndDropTheCachedList()
		{
			TestDb.Use();
			BLL.Brand bll = new BLL.Brand();
			Assert.Empty(bll.GetModelByCache().Tables[0].Rows);
			bll.Add(new ModelBrand { BrandName = "Acme" });
			bll.Add(new ModelBrand { BrandName = "Bolt" });
			bll.Add(new ModelBrand { BrandName = "Cord" });
			Assert.Equal(3, bll.GetModelByCache().Tables[0].Rows.Count);
			ModelBrand acme = bll.GetModelList("BrandName='Acme'").Single();
			Assert.True(bll.Exists(acme.ID));
			Assert.Equal("Acme", bll.GetModel(acme.ID).BrandName);
			acme.BrandName = "Apex";
			Assert.True(bll.Update(acme));
			Assert.Equal("Apex", bll.GetModelByCache().Tables[0].Rows[0]["BrandName"]);
			Assert.True(bll.Delete(acme.ID));
			Assert.False(bll.Exists(acme.ID));
			Assert.True(bll.DeleteList(string.Join(",", bll.GetModelList().Select(b => b.ID))));
			Assert.Null(bll.GetModelList());
			Assert.Empty(bll.GetModelByCache().Tables[0].Rows);
		}

		[Fact]
		public void WhereFragmentReadsTheSameRowsWithOrWithoutWhere()
		{
			TestDb.Use();
			BLL.Brand bll = new BLL.Brand();
			bll.Add(new ModelBrand { BrandName = "Acme" });
			bll.Add(new ModelBrand { BrandName = "Bolt" });
			Assert.Single(bll.GetList("BrandName='Bolt'").Tables[0].Rows);
			Assert.Single(bll.GetList(" where BrandName='Bolt'").Tables[0].Rows);
			Assert.Equal(2, bll.GetList("").Tables[0].Rows.Count);
		}
	}
}

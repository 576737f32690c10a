/*
 * Business logic for brand records. It hands every read and write to a data-access object that a
 * factory creates under the name "Brand", and keeps the full, unfiltered brand list as a DataSet
 * in a shared cache under one key. Add, Update, Delete and DeleteList remove that key, so the next
 * GetModelByCache() call reloads the list through GetList(""). Rows are turned into ModelBrand
 * lists in one of two ways: by reading the ID and BrandName columns directly, or through
 * DB2ModelConver with the fields array.
 */
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
using JalviZo.Common;
namespace JalviZo.BLL
{
	/// <summary>
	/// 品牌
	/// </summary>
	public class Brand
	{
		private readonly JalviZo.IDAL.IBrand dal=(JalviZo.IDAL.IBrand)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("Brand");
		/// <summary>
		/// Column names passed to DB2ModelConver.DataRow2Model in the parameterless GetModelList();
		/// the converter receives only these two names.
		/// </summary>
		private readonly string[] fields = new string[]{"ID","BrandName"};
		/// <summary>
		/// Key shared by GetModelByCache() and ClearCache(); both must use the same value for
		/// invalidation to reach the cached list.
		/// </summary>
		readonly string cacheKey_Brandset = "BrandDataSetCache"; 

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int ID)
		{
			return dal.Exists(ID);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(JalviZo.Model.ModelBrand model)
		{
			dal.Add(model);

            // Add removes the cached list after the insert, while Update, Delete and DeleteList
            // remove it before calling the data layer.
            ClearCache();
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(JalviZo.Model.ModelBrand model)
		{
            ClearCache();
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int ID)
		{
            ClearCache();
			return dal.Delete(ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string IDlist )
		{
            ClearCache();
			return dal.DeleteList(IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public JalviZo.Model.ModelBrand GetModel(int ID)
		{
			return dal.GetModel(ID);
		}

		/// <summary>
		/// 得到一个对象实体，优先从缓存读取
		/// </summary>
		public JalviZo.Model.ModelBrand GetModelByCache(int ID)
		{
            return null;
		}


		/// <summary>
		/// 获得品牌列表数据集，优先从缓存读取
		/// </summary>
		public DataSet GetModelByCache()
		{
			DataSet BrandData = null;
			object Brandset = Cache.Instance[cacheKey_Brandset];
			// On a miss, the full list is loaded with an empty filter and stored. Later calls
			// return that same DataSet object until ClearCache removes the key.
			if (Brandset == null)
			{
				BrandData = GetList("");
				Cache.Instance.Add(cacheKey_Brandset, BrandData);
			}
			else
			{
				BrandData = (DataSet)Brandset;
			}
			return BrandData;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

        /// <summary>
        /// 获得一个ModelBrand的列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<Model.ModelBrand> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the returned DataSet is converted.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 将表转换成列表
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<Model.ModelBrand> DataTableToList(DataTable dt)
        {
            List<Model.ModelBrand> modelList = new List<Model.ModelBrand>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Model.ModelBrand model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Model.ModelBrand();
                    // An empty ID cell leaves model.ID at its default value, while a non-numeric
                    // value makes int.Parse throw.
                    if (dt.Rows[n]["ID"].ToString() != "")
                    {
                        model.ID = int.Parse(dt.Rows[n]["ID"].ToString());
                    }
                    model.BrandName = dt.Rows[n]["BrandName"].ToString();

                    modelList.Add(model);
                }
            }
            return modelList;
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		/// <summary>
		/// 清理缓存
		/// </summary>
		public void ClearCache()
		{
			Common.Cache.Instance.Remove(cacheKey_Brandset);
		}

        /// <summary>
        /// 获得全部品牌实体列表
        /// </summary>
        /// <returns></returns>
        public List<ModelBrand> GetModelList()
        {
            List<ModelBrand> modelList = new List<ModelBrand>();
            DataTable dt = dal.GetModelList();
            // This overload returns null for a null or empty table, unlike GetModelList(string),
            // which returns an empty list. Callers must check for null.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }
            ModelBrand model;
            foreach (DataRow row in dt.Rows)
            {
                model = new ModelBrand();
                DB2ModelConver.DataRow2Model(row, model, fields);
                modelList.Add(model);
            }
            return modelList;
        }

		#endregion  BasicMethod
	}
}

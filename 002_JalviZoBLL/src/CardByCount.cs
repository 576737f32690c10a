namespace JalviZo.BLL
{
	/// <summary>
	/// 计次卡
	/// </summary>
	public class CardByCount
	{
		private readonly JalviZo.IDAL.ICardByCount dal = (JalviZo.IDAL.ICardByCount)JalviZo.DALFty.DataAccess.CreateTypeObjectFactory("CardByCount");

		/// <summary>
		/// 剩余次数
		/// </summary>
		public int GetCountNumber(string cardmianId)
		{
			return dal.GetCountNumber(cardmianId);
		}
	}
}

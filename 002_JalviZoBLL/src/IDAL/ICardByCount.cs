using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
	public interface ICardByCount
	{
		int GetCountNumber(string cardmianId);

		// added by h-recharge
		List<ModelCardByCount> GetModelListByCardID(string cardId);
	}
}

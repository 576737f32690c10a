/*
 * Count-card queries, keyed by card number or by CardmianID.
 */
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
	public interface ICardByCount
	{
		int GetCountNumber(string cardmianId);

		List<ModelCardByCount> GetModelListByCardID(string cardId);
	}
}

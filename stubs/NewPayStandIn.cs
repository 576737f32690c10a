// Stand-in for the NewPay (新生支付) billing service, the third-party payment of pay type 15 that the
// program asks whether an order has been paid (partner id and key are the settings NewPayID/NewPayKey).
// The service cannot be had here. This stand-in records every order it is asked about and answers
// unpaid; only a test's own call to SetPaid marks an order (code and amount) as paid.
using System;
using System.Collections.Generic;

namespace JalviZo.Stubs
{
	public static class NewPayStandIn
	{
		public class Query
		{
			public string PartnerId;
			public string OrderCode;
			public decimal Money;
		}

		private static readonly List<Query> queries = new List<Query>();
		private static readonly Dictionary<string, decimal> paid = new Dictionary<string, decimal>();

		/// <summary>
		/// Answers whether the order was paid with this amount.
		/// </summary>
		public static bool QueryPaid(string partnerId, string orderCode, decimal money)
		{
			lock (queries)
			{
				queries.Add(new Query { PartnerId = partnerId, OrderCode = orderCode, Money = money });
				decimal amount;
				return orderCode != null && paid.TryGetValue(orderCode, out amount) && amount == money;
			}
		}

		public static List<Query> Queries
		{
			get { lock (queries) return new List<Query>(queries); }
		}

		/// <summary>
		/// For tests only: marks an order as paid with the amount.
		/// </summary>
		public static void SetPaid(string orderCode, decimal money)
		{
			lock (queries)
			{
				paid[orderCode] = money;
			}
		}
	}
}

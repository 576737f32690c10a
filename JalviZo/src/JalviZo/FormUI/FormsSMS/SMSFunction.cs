using System;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.SMSWebService;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsSMS
{
	/// <summary>
	/// 短信发送: builds the member's message for its kind and sends it through the SMS gateway.
	/// </summary>
	public static class SMSFunction
	{
		/// <summary>
		/// kind: 0 the text as given, 1 sale, 2 stored-value top-up, 3 count purchase, 6 new member.
		/// Returns whether the gateway took the message.
		/// </summary>
		public static bool SendSmsToMem(int kind, ModelMemCard mem, int count, decimal money, decimal giveMoney, int points, string text)
		{
			if (mem == null || string.IsNullOrEmpty(mem.Mobile))
			{
				return false;
			}
			return SendSms(mem.Mobile, BuildMessage(kind, mem, count, money, giveMoney, points, text));
		}

		public static string BuildMessage(int kind, ModelMemCard mem, int count, decimal money, decimal giveMoney, int points, string text)
		{
			switch (kind)
			{
				case 1:
					return string.Format("尊敬的{0}会员，您的卡{1}本次消费{2}元，获得积分{3}，卡内余额{4}元，积分{5}。", mem.Name, mem.CardID, money, points, mem.Money, mem.Point);
				case 2:
					return string.Format("尊敬的{0}会员，您的卡{1}充值{2}元，赠送{3}元，卡内余额{4}元。", mem.Name, mem.CardID, money, giveMoney, mem.Money);
				case 3:
					return string.Format("尊敬的{0}会员，您的卡{1}购买计次{2}，共{3}次，金额{4}元。", mem.Name, mem.CardID, text, count, money);
				case 6:
					return string.Format("尊敬的{0}，欢迎您成为我们的会员，您的会员卡号为{1}。", mem.Name, mem.CardID);
				default:
					return text;
			}
		}

		/// <summary>
		/// Sends one message to the gateway at the SMS setting; a gateway that cannot be reached gives false.
		/// </summary>
		public static bool SendSms(string mobile, string content)
		{
			try
			{
				using (WebService service = new WebService())
				{
					service.Url = INTConfig.SMSServiceUrl;
					return service.SendSms(mobile, content) > 0;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}

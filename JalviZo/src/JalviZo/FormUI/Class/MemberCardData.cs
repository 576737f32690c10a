using JalviZo.Model;

namespace JalviZo.FormUI.Class
{
	/// <summary>
	/// 会员卡数据: the member a card is printed for.
	/// </summary>
	public class MemberCardData
	{
		public ModelMemCard cardInfo;
	}
}

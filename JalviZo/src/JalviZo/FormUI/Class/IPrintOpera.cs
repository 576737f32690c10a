using System.Collections.Generic;
using JalviZo.Model;

namespace JalviZo.FormUI.Class
{
	/// <summary>
	/// 打印接口: the driver of the slip and card printer named by PrintCardConfig.PrintType.
	/// </summary>
	public interface IPrintOpera
	{
		/// <summary>
		/// 消费笔记打印: prints the slip of a sale, one line per basket line.
		/// </summary>
		void Print(List<ConsumeProductTempOrde> listOrder);

		/// <summary>
		/// 发卡: writes the card number onto a new member card; throws when the card cannot be issued.
		/// </summary>
		void BuildMemberCar(string cardId);

		/// <summary>
		/// 打印会员卡: prints the member's card with its number, name, balance and points.
		/// </summary>
		void PrintCard(ModelMemCard cardInfo);
	}
}

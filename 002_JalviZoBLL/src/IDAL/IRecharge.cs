using JalviZo.Model;

namespace JalviZo.IDAL
{
	public interface IRecharge
	{
		bool Add(ModelRechargeLog recLog, ModelCardByCount countInfo, ModelStaffMoney staffMoney);
		bool Adds(ModelRechargeLog recLog);
	}
}

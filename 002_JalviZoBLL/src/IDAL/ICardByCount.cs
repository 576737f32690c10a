namespace JalviZo.IDAL
{
	public interface ICardByCount
	{
		int GetCountNumber(string cardmianId);
	}
}

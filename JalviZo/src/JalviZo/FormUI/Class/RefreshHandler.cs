namespace JalviZo.FormUI.Class
{
	/// <summary>
	/// 刷新列表: raised by a member form after it has changed a member, so the list reloads.
	/// </summary>
	public delegate void RefreshHandler();
}

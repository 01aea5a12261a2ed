namespace SafeExamBrowser.UserInterface.Contracts.Windows
{
	/// <summary>
	/// A window of the user interface.
	/// </summary>
	public interface IWindow
	{
	}
}

namespace SafeExamBrowser.UserInterface.Contracts.Shell
{
	/// <summary>
	/// A component which activates a user interface element.
	/// </summary>
	public interface IActivator
	{
	}
}

namespace SafeExamBrowser.UserInterface.Contracts.Shell.Events
{
	/// <summary>
	/// Event handler used by an activator to indicate that it has been activated.
	/// </summary>
	public delegate void ActivatorEventHandler();
}

using SafeExamBrowser.UserInterface.Contracts.Shell.Events;

namespace SafeExamBrowser.UserInterface.Contracts.Shell
{
	/// <summary>
	/// Activates the session verificator.
	/// </summary>
	public interface IVerificatorActivator : IActivator
	{
		/// <summary>
		/// Fired when the session verificator has been activated.
		/// </summary>
		event ActivatorEventHandler Activated;
	}
}

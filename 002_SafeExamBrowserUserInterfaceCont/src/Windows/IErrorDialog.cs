using SafeExamBrowser.UserInterface.Contracts.Windows.Data;

namespace SafeExamBrowser.UserInterface.Contracts.Windows
{
	/// <summary>
	/// Interface for the dialog shown when a terminating crash has occured.
	/// </summary>
	public interface IErrorDialog
	{
		/// <summary>
		/// Shows the dialog.
		/// </summary>
		ErrorDialogResult Show(IWindow parent = null);
	}
}

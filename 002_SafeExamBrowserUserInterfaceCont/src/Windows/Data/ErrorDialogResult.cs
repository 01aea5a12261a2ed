/*
 * Carries the outcome that IErrorDialog.Show returns after a terminating crash.
 */
namespace SafeExamBrowser.UserInterface.Contracts.Windows.Data
{
	public class ErrorDialogResult
	{
		public bool ClearCrash { get; set; }
	}
}

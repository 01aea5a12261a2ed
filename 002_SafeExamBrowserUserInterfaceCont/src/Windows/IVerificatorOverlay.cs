namespace SafeExamBrowser.UserInterface.Contracts.Windows
{
	/// <summary>
	/// Overlay used to display the current verificator code.
	/// </summary>
	public interface IVerificatorOverlay : IWindow
	{
		/// <summary>
		/// Called when the verificator code has been updated and needs to be visualized to the user.
		/// </summary>
		void UpdateCode(byte[] data);
	}
}

/*
 * Console implementations of the mail client and error dialog contracts. Main passes its
 * command-line arguments as attachments, then shows the dialog without a parent and prints the
 * ClearCrash flag it returns.
 */
using System;
using SafeExamBrowser.SystemComponents.Contracts;
using SafeExamBrowser.UserInterface.Contracts.Windows;
using SafeExamBrowser.UserInterface.Contracts.Windows.Data;

class ConsoleMailClient : IMailClient
{
	public void OpenDefault(string subject, string body, params string[] attachements)
	{
		Console.WriteLine($"Subject: {subject}\nBody: {body}");
		// With no arguments, the params array is empty rather than null, so this prints "No
		// attachment."
		Console.WriteLine(attachements.Length == 0 ? "No attachment." : "Attachments: " + string.Join(", ", attachements));
	}
}

class ConsoleErrorDialog : IErrorDialog
{
	public ErrorDialogResult Show(IWindow parent = null)
	{
		Console.Write("A terminating crash has occurred. Clear the crash state? (y/n) ");
		// A null ReadLine at end of input compares unequal to "y", so ClearCrash stays false; " Y
		// " counts as yes.
		return new ErrorDialogResult { ClearCrash = Console.ReadLine()?.Trim().ToLower() == "y" };
	}
}

static class Program
{
	static void Main(string[] args)
	{
		IMailClient mail = new ConsoleMailClient();
		mail.OpenDefault("Crash report", "The session ended unexpectedly.", args);
		IErrorDialog dialog = new ConsoleErrorDialog();
		Console.WriteLine($"\nClearCrash: {dialog.Show().ClearCrash}");
	}
}

/*
 * Contract for composing a message in the default mail client, with any number of attachments.
 */
namespace SafeExamBrowser.SystemComponents.Contracts
{
    public interface IMailClient
    {
        void OpenDefault(string subject, string body, params string[] attachements);
    }
}

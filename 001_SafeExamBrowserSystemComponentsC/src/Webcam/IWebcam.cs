/*
 * Webcam contract: a status query plus capture and phone-scan calls that each return a success
 * flag and hand back a snapshot and a status through out parameters.
 */
namespace SafeExamBrowser.SystemComponents.Contracts.Webcam
{
    public enum WebcamStatus
    {
        Available,
        AccessDenied,
        NoDevice,
        Failed

    }

    public interface IWebcam
    {
        WebcamStatus GetStatus();
        bool TryCapture(WebcamCaptureOptions options,
                           out WebcamSnapshot snapshot,
                           out WebcamStatus status);

        bool TryScanForPhone(WebcamCaptureOptions options,
                          out WebcamSnapshot snapshot,
                          out WebcamStatus status);


    }
}

/*
 * Settings passed to the webcam capture and phone-scan calls, held as plain properties with no
 * range checks.
 */
namespace SafeExamBrowser.SystemComponents.Contracts.Webcam
{
   public class WebcamCaptureOptions
    {
      public bool DetectFaces { get; set; }
      public bool DetectPhone { get; set; }
      public double PhoneThreshold { get; set; }
      public int Quality { get; set; }
      public int MaxWidth { get; set; }

    }
}

/*
 * Holds one captured image with its size, time and brightness; face count and phone confidence are
 * nullable, so either may carry no value.
 */
using System;

namespace SafeExamBrowser.SystemComponents.Contracts.Webcam
{
  public class WebcamSnapshot
  {
     public double Brightness { get; set; }
     public DateTime CaptureTime { get; set; }
     public byte[] Data { get; set; }
     public int? FaceCount { get; set; }
     public int Height { get; set; }
     public double? PhoneConfidence { get; set; }
     public int Width { get; set; }
  }
}

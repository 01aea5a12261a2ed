/*
 * Tests the contracts by implementing all five on the test class, then casting this to each
 * interface. Calls record into the attachments, camera and code fields, which the assertions read
 * back. xUnit builds a new instance per test, so camera starts as Available in every test.
 */
using SafeExamBrowser.SystemComponents.Contracts;
using SafeExamBrowser.SystemComponents.Contracts.Webcam;
using SafeExamBrowser.UserInterface.Contracts.Shell;
using SafeExamBrowser.UserInterface.Contracts.Shell.Events;
using SafeExamBrowser.UserInterface.Contracts.Windows;
using SafeExamBrowser.UserInterface.Contracts.Windows.Data;
using Xunit;

public class ContractTests : IMailClient, IWebcam, IVerificatorActivator, IVerificatorOverlay, IErrorDialog
{
	string[] attachments;
	WebcamStatus camera = WebcamStatus.Available;
	byte[] code;

	void IMailClient.OpenDefault(string subject, string body, params string[] attachements) => attachments = attachements;
	WebcamStatus IWebcam.GetStatus() => camera;

	bool IWebcam.TryCapture(WebcamCaptureOptions options, out WebcamSnapshot snapshot, out WebcamStatus status)
	{
		snapshot = new WebcamSnapshot { Width = options.MaxWidth };
		// Status is assigned from camera before the comparison, so callers get both status and
		// snapshot even when false is returned.
		return (status = camera) == WebcamStatus.Available;
	}

	bool IWebcam.TryScanForPhone(WebcamCaptureOptions options, out WebcamSnapshot snapshot, out WebcamStatus status)
	{
		snapshot = new WebcamSnapshot { PhoneConfidence = options.PhoneThreshold + 0.25 };
		// Returns false when DetectPhone is off, even with the camera available.
		return (status = camera) == WebcamStatus.Available && options.DetectPhone;
	}

	public event ActivatorEventHandler Activated;
	void IVerificatorOverlay.UpdateCode(byte[] data) => code = data;
	/// <summary>
	/// ClearCrash is true only when the parent is this instance. The overlay in the last test is
	/// this, while the default null parent yields false.
	/// </summary>
	ErrorDialogResult IErrorDialog.Show(IWindow parent) => new ErrorDialogResult { ClearCrash = parent == this };

	[Fact]
	public void MailGetsNoneOrAllAttachmentsInOrder()
	{
		IMailClient client = this;
		// Omitting attachments passes an empty array, so attachments is empty rather than null.
		client.OpenDefault("s", "b");
		Assert.Empty(attachments);
		client.OpenDefault("s", "b", "a.log", "b.png");
		Assert.Equal(new[] { "a.log", "b.png" }, attachments);
	}

	[Fact]
	public void CaptureHandsBackSnapshotAndStatusAlsoOnFailure()
	{
		IWebcam webcam = this;
		var options = new WebcamCaptureOptions { MaxWidth = 640 };
		Assert.True(webcam.TryCapture(options, out var snapshot, out _));
		Assert.Equal(640, snapshot.Width);
		// Changes the shared status so the next capture fails while the snapshot keeps its width
		// of 640.
		camera = WebcamStatus.NoDevice;
		Assert.Equal(WebcamStatus.NoDevice, webcam.GetStatus());
		Assert.False(webcam.TryCapture(options, out snapshot, out var status));
		Assert.Equal(WebcamStatus.NoDevice, status);
		Assert.Equal(640, snapshot.Width);
	}

	[Fact]
	public void PhoneScanCarriesConfidenceAndNoFaceResult()
	{
		var options = new WebcamCaptureOptions { DetectPhone = true, PhoneThreshold = 0.5 };
		Assert.True(((IWebcam) this).TryScanForPhone(options, out var snapshot, out _));
		Assert.Null(snapshot.FaceCount);
		// The scan sets confidence to threshold plus 0.25, so 0.5 gives 0.75.
		Assert.Equal(0.75, snapshot.PhoneConfidence);
	}

	[Fact]
	public void ActivatedHandlerRuns()
	{
		IVerificatorActivator activator = this;
		var runs = 0;
		activator.Activated += () => runs++;
		// The class raises its own public event, which also implements the interface event the
		// handler was added through.
		Activated();
		Assert.Equal(1, runs);
		Assert.IsAssignableFrom<IActivator>(activator);
	}

	[Fact]
	public void OverlayGetsCodeAndServesAsDialogParent()
	{
		IVerificatorOverlay overlay = this;
		IErrorDialog dialog = this;
		overlay.UpdateCode(new byte[] { 1, 2 });
		Assert.Equal(new byte[] { 1, 2 }, code);
		Assert.True(dialog.Show(overlay).ClearCrash);
		Assert.False(dialog.Show().ClearCrash);
	}
}

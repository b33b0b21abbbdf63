/*
 * Tests for camera live view, restoring defaults behind a confirmation query, saving the device
 * log, and driving a copy stand through its properties. Each test gets devices through the Fixture
 * helpers. Results are checked in three ways: property reads, events collected by Record, and
 * error numbers returned by Failure after a call throws.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using static BriviVel.CaptureCore.EnumCameraPropertyId;
using static BriviVel.CaptureCore.EnumCaptureCoreError;
using static BriviVel.CaptureCore.EnumCopyStandPropertyId;
using static BriviVel.CaptureCore.EnumLiveViewState;

namespace BriviVel.CaptureCore.Tests
{
	public class DeviceTests : Fixture
	{
		[Fact]
		public void LiveViewFramesFollowTheCrop()
		{
			var camera = OpenCamera();
			// Live view has to be enabled before StartLiveView, so this first attempt throws and
			// leaves InvalidState as the camera's error.
			Assert.Equal((uint)kCaptureCoreError_InvalidState, Failure(camera, camera.StartLiveView));
			camera.LiveViewEnable(true);
			camera.StartLiveView();
			// Recording starts after StartLiveView, so Single sees only the one NewLiveViewImage
			// event raised for the frame fetched below.
			var events = Record(camera);
			camera.GetProperty((uint)kCameraProperty_LiveViewCrop).SetValueRect(new Rectangle(10, 20, 100, 50));
			var frame = camera.GetNextLiveViewImage();
			// The event's first argument carries the Id of the frame that was delivered.
			Assert.Equal(frame.Id, events.Single(e => e.Id == (uint)EnumCameraEventId.kCameraEvent_NewLiveViewImage).Argument(0).GetValueUInt32());
			Assert.Equal(100u, frame.GetImageData().Width);
			Assert.True(frame.CropMatchesCurrentCameraCrop());
			camera.GetProperty((uint)kCameraProperty_LiveViewCrop).SetValueRect(new Rectangle(0, 0, 60, 40));
			// The frame keeps the 100x50 crop it was taken with, so changing the camera crop to
			// 60x40 makes the two no longer match.
			Assert.False(frame.CropMatchesCurrentCameraCrop());
			camera.PauseLiveView();
			Assert.Equal(kLiveViewState_Paused, camera.LiveViewState());
			camera.StopLiveView();
			Assert.Equal(kLiveViewState_Stopped, camera.LiveViewState());
			// Once live view is stopped, fetching a frame throws again with InvalidState.
			Assert.Equal((uint)kCaptureCoreError_InvalidState, Failure(camera, () => camera.GetNextLiveViewImage()));
		}

		[Fact]
		public void RestoreDefaultAsksFirst()
		{
			var camera = OpenCamera();
			var iso = camera.GetProperty((uint)kCameraProperty_ExposureISO);
			var orientation = camera.GetProperty((uint)kCameraProperty_CameraOrientationMode);
			iso.SetValueUInt32(800);
			orientation.SetValueEnum(90);
			// The handler captures this local, so setting it to Ok further down changes the answer
			// given to the second query.
			var answer = EnumQueryResponse.kQueryResponse_Cancel;
			camera.OnEvent += (sender, e) =>
			{
				// Only query events are answered; all other events are ignored.
				if (!(e is IQueryEvent query))
					return;
				Assert.Equal(("Ok", "Cancel"), (query.ChoiceText(0), query.ChoiceText(1)));
				query.SetResponse((int)answer, true);
			};
			camera.RestoreDefault(EnumCameraRestore.kCameraRestore_Camera);
			// A Cancel answer leaves the camera untouched, so ISO is still 800.
			Assert.Equal(800u, iso.GetValueUInt32());
			answer = EnumQueryResponse.kQueryResponse_Ok;
			camera.RestoreDefault(EnumCameraRestore.kCameraRestore_Camera);
			// After Ok, ISO returns to its default of 100, but the orientation mode keeps 90, so
			// this restore does not reset that setting.
			Assert.Equal((100u, 90), (iso.GetValueUInt32(), orientation.GetValueEnum()));
		}

		[Fact]
		public void SaveTheDeviceLog()
		{
			var camera = OpenCamera();
			camera.GetProperty((uint)kCameraProperty_ExposureISO).SetValueUInt32(200);
			string path = Path.GetTempFileName();
			Assert.True(camera.SaveDeviceLog(path));
			// The log has one line per action: the open, then the ISO write.
			Assert.Equal(new[] { "Open", "Write ISO = 200" }, File.ReadAllLines(path));
			// A second argument of 1, or a camera from provider 1, makes SaveDeviceLog return
			// false rather than throw.
			Assert.False(camera.SaveDeviceLog(path, 1));
			Assert.False(OpenCamera(1).SaveDeviceLog(path));
		}

		[Fact]
		public void DriveTheCopyStand()
		{
			var stand = Core.GetCopyStandProviderList().First().GetCopyStandList().First();
			var drive = stand.GetProperty((uint)kCopyStandProperty_Drive);
			var target = stand.GetProperty((uint)kCopyStandProperty_TargetPosition);
			var position = stand.GetProperty((uint)kCopyStandProperty_CurrentPosition);
			// Writes to a stand that is not open fail with NotOpen.
			Assert.Equal((uint)kCaptureCoreError_NotOpen, Failure(stand, () => target.SetValueInt32(10)));
			stand.Open();
			var events = Record(stand);
			target.SetValueInt32(640);
			drive.SetValueEnum((int)EnumCopyStandDrive.kCopyStandDrive_Target);
			// Driving to the target has already moved the current position to 640 by the time the
			// call returns, and a change event names the position property.
			Assert.Equal(640, position.GetValueInt32());
			Assert.Contains(events, e => e.Argument(0).GetValueUInt32() == position.Id);
			Assert.Equal((uint)kCaptureCoreError_OutOfRange, Failure(stand, () => target.SetValueInt32(1001)));
			drive.SetValueEnum((int)EnumCopyStandDrive.kCopyStandDrive_StepUp);
			// StepUp moves the position by one, from 640 to 641.
			Assert.Equal(641, position.GetValueInt32());
			// The stand is bus device 2; disconnecting it closes the stand and empties the
			// provider's stand list.
			DeviceBus.Disconnect(DeviceBus.Devices[2]);
			Assert.False(stand.IsOpen());
			Assert.True(Core.GetCopyStandProviderList().First().GetCopyStandList().IsEmpty());
		}
	}
}

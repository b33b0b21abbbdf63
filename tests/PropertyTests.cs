/*
 * Tests for camera properties and capabilities. They cover names, typed reads and writes,
 * defaults, and refreshing from the simulated device. They also check log dumps, the error codes
 * for refused writes, and stepping through a value list. Further tests cover capabilities that
 * gate capture calls, and how values keep their type and compare to each other.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using static BriviVel.CaptureCore.EnumCameraCapabilityId;
using static BriviVel.CaptureCore.EnumCameraPropertyId;
using static BriviVel.CaptureCore.EnumCaptureCoreError;

namespace BriviVel.CaptureCore.Tests
{
	public class PropertyTests : Fixture
	{
		[Fact]
		public void ChangeReadAndDumpASetting()
		{
			var camera = OpenCamera();
			var iso = camera.GetProperty((uint)kCameraProperty_ExposureISO);
			// Recording starts before any write, so all four ISO changes below are counted.
			var changes = Record(camera);
			Assert.Equal("ExposureISO", iso.Name);
			Assert.Equal("ISO", iso.NameEx(EnumCaptureCoreName.kCaptureCoreName_Vendor));
			Assert.Equal("Camera", iso.Group);
			iso.SetValueUInt32(400);
			Assert.Equal(400u, iso.GetValueUInt32());
			iso.SetValue(iso.GetSettingDescriptor().GetValueList().Last());
			// The last entry in ISO's value list is 1600.
			Assert.Equal(1600u, iso.GetValueUInt32());
			Assert.False(iso.IsDefaultValue());
			iso.RestoreDefault();
			Assert.True(iso.IsDefaultValue());
			// Writes straight to the simulated device, bypassing the property, so only Refresh
			// brings the 800 in.
			DeviceBus.Devices[0].Find(iso.Id).Value = 800u;
			iso.Refresh();
			Assert.Equal(800u, iso.GetValueUInt32());
			// The four changes are 400, 1600, the restore to default and the refresh to 800.
			Assert.Equal(4, changes.Count(e => e.Id == (uint)EnumCaptureObjectEventId.kCaptureObjectEvent_PropertyChange && e.Argument(0).GetValueUInt32() == iso.Id));
			camera.GetProperty((uint)kCameraProperty_ShutterSpeed).Dump();
			// Dump writes name, value and unit to the log file that Fixture set; Trim removes the
			// line ending.
			Assert.Equal("ShutterSpeed = 0.008 s", File.ReadAllText(Core.GetLogMsgFileName()).Trim());
		}

		[Fact]
		public void SettingRulesRefuseBadWrites()
		{
			var camera = OpenCamera();
			var iso = camera.GetProperty((uint)kCameraProperty_ExposureISO);
			var bias = camera.GetProperty((uint)kCameraProperty_ExposureBias);
			// Model is read-only, so writing it is denied.
			Assert.Equal((uint)kCaptureCoreError_AccessDeniedWrite, Failure(camera, () => camera.GetProperty((uint)kCameraProperty_Model).SetValueString("X")));
			// ISO is a UInt32 setting, so an Int32 write is refused for its type even though 400
			// is in the list.
			Assert.Equal((uint)kCaptureCoreError_InvalidType, Failure(camera, () => iso.SetValueInt32(400)));
			// 300 is not one of ISO's listed values, so it is out of range.
			Assert.Equal((uint)kCaptureCoreError_OutOfRange, Failure(camera, () => iso.SetValueUInt32(300)));
			// Bias is checked against its range, whose maximum is 3.0, so 3.5 is refused while -3
			// is accepted.
			Assert.Equal((uint)kCaptureCoreError_OutOfRange, Failure(camera, () => bias.SetValueFloat64(3.5)));
			Assert.Equal(3.0, bias.GetSettingDescriptor().RangeMaximum().GetValueFloat64());
			bias.SetValueFloat64(-3);
			camera.Close();
			// Closing the camera disables its properties, and writes to them then fail with
			// NotOpen.
			Assert.True(iso.IsDisabled());
			Assert.Equal((uint)kCaptureCoreError_NotOpen, Failure(camera, () => iso.SetValueUInt32(200)));
		}

		[Fact]
		public void StepAdjustWalksTheValueList()
		{
			var camera = OpenCamera();
			var iso = camera.GetProperty((uint)kCameraProperty_ExposureISO);
			// Step limits depend on where the current value sits in the five-entry list. At the
			// default 100 (index 0) the range is 0 down to 4 up. After stepping +4 to 1600 it
			// becomes 4 down to 0 up, so a further +1 is out of range.
			Assert.Equal(0, iso.StepAdjustMininum());
			Assert.Equal(4, iso.StepAdjustMaximum());
			iso.StepAdjust(4);
			Assert.Equal(1600u, iso.GetValueUInt32());
			Assert.Equal(-4, iso.StepAdjustMininum());
			Assert.Equal((uint)kCaptureCoreError_OutOfRange, Failure(camera, () => iso.StepAdjust(1)));
			// Bias is described by a range rather than a list, and it does not support stepping.
			Assert.False(camera.GetProperty((uint)kCameraProperty_ExposureBias).IsStepAdjustSupported());
		}

		[Fact]
		public void CapabilitiesDescribeAndGateTheCamera()
		{
			var camera = OpenCamera(1);
			((IProperty)camera.GetCapability((uint)kCameraCapability_Capture)).Refresh();
			Assert.True(camera.GetCapability((uint)kCameraCapability_Capture).GetValueBool());
			// Provider 1's camera reports a capture queue limit of 8, so asking for 9 below is out
			// of range.
			Assert.Equal(8u, camera.GetCapability((uint)kCameraCapability_MaxCaptureQueueSize).GetValueUInt32());
			Assert.Null(camera.GetCapabilityList().GetCapability((uint)kCameraCapability_PauseCaptureAndTransfer));
			camera.StartCapture();
			// The pause capability is absent from this camera, so PauseCapture(true) is refused as
			// NotSupported.
			Assert.Equal((uint)kCaptureCoreError_NotSupported, Failure(camera, () => camera.PauseCapture(true)));
			Assert.Equal((uint)kCaptureCoreError_OutOfRange, Failure(camera, () => camera.SetMaxCaptureQueueSize(9)));
			camera.ShutterRelease();
			camera.PauseCapture(false);
			Assert.True(camera.IsCapturingPaused());
			// A second camera is connected that declares only the queue-size and pending-count
			// capabilities, and it can still capture an image.
			DeviceBus.Connect(new CameraDevice(EnumCaptureCoreFeatureBits.kEnableMask_PTP_USB_NIKON, "Nikon", "Z8", "NI-4", new Size(60, 40), kCameraCapability_MaxCaptureQueueSize, kCameraCapability_PendingImageCount));
			var bare = Provider(1).GetCameraList().Last();
			bare.Open();
			bare.StartCapture();
			bare.ShutterRelease();
			Assert.NotNull(bare.GetNextCaptureImage());
		}

		[Fact]
		public void ValuesKeepTheirTypeAndOrder()
		{
			var camera = OpenCamera();
			var values = camera.GetProperty((uint)kCameraProperty_ExposureISO).GetSettingDescriptor().GetValueList();
			Assert.Equal(EnumValueType.kValueType_UInt32, values.ValueType);
			// List values keep their UInt32 type, so reading them as Int32 or writing them as
			// Float64 throws InvalidCastException.
			Assert.Throws<InvalidCastException>(() => values.First().GetValueInt32());
			Assert.Throws<InvalidCastException>(() => ((IValueWrite)values.First()).SetValueFloat64(1));
			values.First().GetValue(out uint lowest);
			Assert.Equal(100u, lowest);
			// The list is ordered from the lowest value (100) to the highest (1600).
			Assert.True(values.First().Compare(values.Last()) < 0);
			Assert.True(values.Last().CompareTo(values.First()) > 0);
			var make = camera.GetProperty((uint)kCameraProperty_ManufacturerName);
			Assert.True(make.Compare(camera.GetProperty((uint)kCameraProperty_Model)) > 0);
			var crop = camera.GetProperty((uint)kCameraProperty_LiveViewCrop);
			// The crop starts as the full 300x200 frame.
			Assert.Equal(new Rectangle(0, 0, 300, 200), crop.GetValueRect());
			Assert.Equal(0, crop.Compare(crop));
			// A property compares equal to itself but not to a property of another type.
			Assert.NotEqual(0, crop.Compare(make));
		}
	}
}

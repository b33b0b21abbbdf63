/*
 * Tests for the listing and plugging of cameras, opening and closing with their errors, event
 * receivers and their contexts, and the read-only provider list. They use the Fixture base for
 * Core, providers, an opened camera, recorded events and the error number an action yields.
 * DeviceBus supplies the devices, and tests add and remove entries on it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;
using static BriviVel.CaptureCore.EnumCameraEventId;
using static BriviVel.CaptureCore.EnumCaptureCoreError;
using static BriviVel.CaptureCore.EnumCaptureCoreFeatureBits;

namespace BriviVel.CaptureCore.Tests
{
	public class CameraTests : Fixture
	{
		[Fact]
		public void FindCamerasOfTheEnabledBrand()
		{
			// Only the PTP feature is enabled, so provider 0 reports unavailable with an empty
			// camera list, while provider 1 lists the camera from DeviceBus's second entry.
			Core.EnableFeature(IntPtr.Zero, (uint)kEnableMask_PTP);
			var ixdevik = Provider(0);
			var ptp = Provider(1);
			Assert.Equal("PTP", ptp.GetProperty((uint)EnumCaptureProviderPropertyId.kCaptureProviderProperty_ManufacturerName).GetValueString());
			Assert.False(ixdevik.IsAvailable());
			Assert.True(ixdevik.GetCameraList().IsEmpty());
			var camera = ptp.GetCameraList().First();
			Assert.Same(camera, ptp.GetCamera(camera.Id));
			Assert.Equal("Sony", camera.GetProperty((uint)EnumCameraPropertyId.kCameraProperty_ManufacturerName).GetValueString());
			var events = Record(ptp);
			var nikon = new CameraDevice(kEnableMask_PTP_USB_NIKON, "Nikon", "Z8", "NI-4", new Size(60, 40));
			DeviceBus.Connect(nikon);
			// Kept before the disconnect so both events can be checked against this camera's Id.
			var plugged = ptp.GetCameraList().Last();
			Assert.Equal(2u, ptp.GetCameraList().Size());
			DeviceBus.Disconnect(nikon);
			Assert.Equal(1u, ptp.GetCameraList().Size());
			Assert.Equal(new[] { (uint)EnumCaptureProviderEventId.kCaptureProviderEvent_CameraAdded, (uint)EnumCaptureProviderEventId.kCaptureProviderEvent_CameraRemoved }, events.Select(e => e.Id));
			Assert.All(events, e => Assert.Equal(plugged.Id, e.Argument(0).GetValueUInt32()));
		}

		[Fact]
		public void OpenAndCloseWithErrors()
		{
			var camera = OpenCamera();
			var events = Record(camera);
			Assert.True(camera.IsOpen() && camera.IsConnected());
			// After Open, the latest progress is the settings read, which is already done.
			Assert.Equal((uint)EnumCameraProgressId.kCameraProgress_Open, camera.GetProgress().Id);
			Assert.True(camera.GetProgress().IsDone());
			Assert.Equal((uint)kCaptureCoreError_AlreadyOpen, Failure(camera, camera.Open));
			Assert.Equal("AlreadyOpen", camera.GetError().Description);
			Assert.Equal((uint)kCaptureCoreError_AlreadyOpen, events.Single(e => e.Id == (uint)EnumGeneralEventId.kEventId_Error).Argument(0).GetValueUInt32());
			camera.Close();
			Assert.False(camera.IsOpen());
			Assert.Equal((uint)kCaptureCoreError_NotOpen, Failure(camera, camera.Close));
			camera.Open();
			// The disconnect event shows that OpenCamera's camera is backed by the first device on
			// the bus; afterwards that camera is neither open nor connected.
			DeviceBus.Disconnect(DeviceBus.Devices[0]);
			Assert.Contains(events, e => e.Id == (uint)kCameraEvent_CameraDisconnected);
			Assert.False(camera.IsOpen() || camera.IsConnected());
			Assert.Equal((uint)kCaptureCoreError_CameraNotConnected, Failure(camera, camera.Open));
		}

		[Fact]
		public void CameraOfADisabledBrandIsNotAvailable()
		{
			Core.EnableFeature(IntPtr.Zero, (uint)kEnableMask_PTP_USB_NIKON);
			var sony = Provider(1).GetCameraList().First();
			Assert.False(sony.IsAvailable());
			// The camera is still connected, so Camera.Open's own availability check gives
			// NotAvailable.
			Assert.Equal((uint)kCaptureCoreError_NotAvailable, Failure(sony, sony.Open));
		}

		[Fact]
		public void ReceiversGetTheirEventsWithTheirContext()
		{
			var camera = OpenCamera();
			var started = new Receiver();
			var all = new Receiver();
			camera.AddReceiver((uint)kCameraEvent_CapturingStarted, started, (IntPtr)7);
			camera.AddReceiver(all, (IntPtr)9);
			var events = Record(camera);
			camera.StartCapture();
			camera.StopCapture(false);
			// The filtered receiver gets only the start event with its own context 7, and the
			// argument is the camera's Id.
			Assert.Equal(new[] { ((uint)kCameraEvent_CapturingStarted, (IntPtr)7, camera.Id) }, started.Events);
			Assert.Equal(new[] { (uint)kCameraEvent_CapturingStarted, (uint)kCameraEvent_CapturingStopped }, all.Events.Select(e => e.Id));
			Assert.All(all.Events, e => Assert.Equal((IntPtr)9, e.Context));
			// Events captured by Record carry a zero context.
			Assert.All(events, e => Assert.Equal(IntPtr.Zero, e.Context));
			camera.RemoveReceiver((uint)kCameraEvent_CapturingStarted, started, (IntPtr)7);
			camera.RemoveReceiver(all, (IntPtr)9);
			camera.StartCapture();
			Assert.Single(started.Events);
			Assert.Equal(2, all.Events.Count);
		}

		[Fact]
		public void ListsNavigateAndGuardTheirAccess()
		{
			var list = Core.GetCaptureProviderList();
			var first = list.First();
			var second = list.Next(first);
			var last = list.Last();
			Assert.Equal(3u, list.Size());
			Assert.Same(second, list.Previous(last));
			// Navigation past either end gives null instead of throwing.
			Assert.Null(list.Next(last));
			Assert.Null(list.Previous(first));
			Assert.Equal(new[] { first, second, last }, list.Cast<ICaptureProvider>());
			Assert.Equal(EnumListAccess.kListAccess_View, list.GetAccess());
			// The provider list has view access only, so changing it throws with the message
			// AccessDenied.
			Assert.Equal("AccessDenied", Assert.Throws<InvalidOperationException>(() => list.Insert(first, null)).Message);
			Assert.Throws<InvalidOperationException>(() => list.Remove(first));
			Assert.Null(first.GetCameraList().First());
		}

		class Receiver : IEventReceiver
		{
			/// <summary>
			/// One entry per event: its id, the context given at registration and its first
			/// argument.
			/// </summary>
			public readonly List<(uint Id, IntPtr Context, uint Argument)> Events = new List<(uint, IntPtr, uint)>();

			public void OnEvent(IEventObject eventObj, IntPtr pContext) => Events.Add((eventObj.Id, pContext, eventObj.Argument(0).GetValueUInt32()));
		}
	}
}

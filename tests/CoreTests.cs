/*
 * Tests for the core object: its version string, feature enabling, termination, id and name
 * mapping, log and cache folder names, and the millisecond clock.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;
using static BriviVel.CaptureCore.EnumCaptureCoreFeatureBits;

namespace BriviVel.CaptureCore.Tests
{
	public class CoreTests : Fixture
	{
		[Fact]
		public void StartEnableAndTerminate()
		{
			Assert.Equal(typeof(CaptureCore).Assembly.GetName().Version.ToString(3), Core.Version);
			var ptp = Provider(1);
			Assert.False(Core.EnableFeature(IntPtr.Zero, 0));
			// A mask with an unknown extra bit is refused as a whole, so the PTP provider stays
			// unavailable.
			Assert.False(Core.EnableFeature(IntPtr.Zero, (uint)kEnableMask_PTP_USB_SONY | 1u << 30));
			Assert.False(ptp.IsAvailable());
			Assert.True(Core.EnableFeature(IntPtr.Zero, (uint)kEnableMask_PTP_USB_SONY));
			Assert.True(ptp.IsAvailable());
			Assert.False(Provider(0).IsAvailable());
			var camera = ptp.GetCameraList().First();
			camera.Open();
			Core.Terminate();
			// Terminate closes open cameras, and later calls throw NotInitialized.
			Assert.False(camera.IsOpen());
			Assert.Equal("NotInitialized", Assert.Throws<InvalidOperationException>(() => Core.GetCaptureProviderList()).Message);
		}

		[Fact]
		public void IdsNamesAndClock()
		{
			uint iso = (uint)EnumCameraPropertyId.kCameraProperty_ExposureISO;
			Assert.Equal("kCameraProperty_ExposureISO", Core.IdToString(iso));
			Assert.Equal(iso, Core.StringToId("kCameraProperty_ExposureISO"));
			Assert.Equal("kCameraEvent_ImageReceived", Core.IdToString((uint)EnumCameraEventId.kCameraEvent_ImageReceived));
			Assert.Equal((uint)EnumGeneralEventId.kEventId_All, Core.StringToId("kEventId_All"));
			// An unknown id is shown in hexadecimal, while an unknown name maps to 0.
			Assert.Equal("0xBEEF", Core.IdToString(0xBEEF));
			Assert.Equal(0u, Core.StringToId("kNoSuchId"));
			Assert.Equal(Path.Combine(Path.GetTempPath(), "CaptureCore.log"), new CaptureCore().GetLogMsgFileName());
			Core.SetCacheFolderName("/var/cache/capture");
			Assert.Equal("/var/cache/capture", Core.GetCacheFolderName());
			uint start = Core.GetMillisecondCount();
			Thread.Sleep(30);
			// Sleep waits at least the given time, so only the lower bound is exact.
			Assert.InRange(Core.GetMillisecondCount() - start, 30u, 10000u);
		}
	}
}

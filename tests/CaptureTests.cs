/*
 * Tests for the capture path: the queue limit and the memory manager, saving and decoding a
 * captured JPEG, transfer progress and cancellation, and pixel layouts under colour conversion and
 * padding. Capture takes one image from a freshly opened camera. Pixels copies an image's padded
 * bytes out through an unmanaged buffer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;
using static BriviVel.CaptureCore.EnumCaptureCoreError;
using static BriviVel.CaptureCore.EnumColorType;

namespace BriviVel.CaptureCore.Tests
{
	public class CaptureTests : Fixture
	{
		[Fact]
		public void CaptureThroughTheQueueAndTheMemoryManager()
		{
			var camera = OpenCamera();
			var memory = new Memory();
			camera.SetImageMemoryManager(memory);
			// With a limit of 1, the second exposure stays pending on the device.
			camera.SetMaxCaptureQueueSize(1);
			// Capture has not started, so the exposure is refused with InvalidState.
			Assert.Equal((uint)kCaptureCoreError_InvalidState, Failure(camera, camera.ShutterRelease));
			var events = Record(camera);
			camera.StartCapture();
			camera.ShutterRelease();
			camera.ShutterRelease();
			Assert.Equal(1u, camera.GetCaptureImageQueue().Size());
			Assert.Equal(1u, camera.PendingImageCount());
			// Transfers are paused, so taking the first image frees a slot but moves nothing.
			camera.PauseCapture(true);
			var first = camera.GetNextCaptureImage();
			Assert.Equal(1u, camera.PendingImageCount());
			// Waiting on pending moves the second file despite the pause.
			camera.StopCapture(true);
			Assert.Equal(0u, camera.PendingImageCount());
			var second = camera.GetCaptureImageQueue().First();
			Assert.True(camera.GetCaptureImageQueue().Remove(second));
			Assert.Null(camera.GetNextCaptureImage());
			Assert.Equal(new[] { first.Id, second.Id }, events.Where(e => e.Id == (uint)EnumCameraEventId.kCameraEvent_ImageReceived).Select(e => e.Argument(0).GetValueUInt32()));
			// The manager is asked for memory once per image, in transfer order, keyed by image
			// Id.
			Assert.Equal(new[] { first.Id, second.Id }, memory.Allocated);
			first.Close();
			Assert.Equal(new[] { first.Id }, memory.Freed);
			Assert.Equal((uint)kCaptureCoreError_NotOpen, Failure(first, () => first.FileSize()));
			// Ten bytes is less than the JPEG needs, so the file stays pending and the error is
			// kept without an exception.
			memory.Available = 10;
			camera.StartCapture();
			camera.ShutterRelease();
			Assert.Equal(1u, camera.PendingImageCount());
			Assert.Equal((uint)kCaptureCoreError_NotEnoughMemory, camera.GetError().Number);
		}

		[Fact]
		public void SaveAndDecodeACapturedImage()
		{
			var camera = OpenCamera();
			camera.StartCapture();
			camera.ShutterRelease();
			// Drawing brightness scales with ISO times shutter over aperture squared. The defaults
			// (100, 0.008 s, f/8) give level 128, while ISO 400 gives 512, clamped to 255. JPEG
			// loss stays well inside the required margin of 60.
			camera.GetProperty((uint)EnumCameraPropertyId.kCameraProperty_ExposureISO).SetValueUInt32(400);
			camera.ShutterRelease();
			var dark = camera.GetNextCaptureImage();
			var bright = camera.GetNextCaptureImage();
			string path = Path.GetTempFileName();
			dark.SaveToFile(path);
			using (var jpeg = new Bitmap(path))
				Assert.Equal(new Size(300, 200), jpeg.Size);
			Assert.Equal((uint)new FileInfo(path).Length, dark.FileSize());
			Assert.Equal(new Size(300, 200), dark.GetProperty((uint)EnumCaptureImagePropertyId.kCaptureImageProperty_Dimensions).GetValueArea());
			Assert.Equal(400u, bright.GetProperty((uint)EnumCaptureImagePropertyId.kCaptureImageProperty_ExposureISO).GetValueUInt32());
			Assert.True(Pixels(bright.GetImageData())[0] > Pixels(dark.GetImageData())[0] + 60);
			var thumbnail = dark.GetThumbnail(50, 50, kColorType_RGB_16);
			// Fitting 300 by 200 into 50 by 50 keeps the aspect ratio: 50 wide and 200 × 50 / 300
			// = 33 high.
			Assert.Equal((50u, 33u, kColorType_RGB_16), (thumbnail.Width, thumbnail.Height, thumbnail.GetColorType()));
			// Without arguments, the thumbnail uses the image's 64-pixel maximum dimension.
			Assert.Equal(64u, dark.GetThumbnail().Width);
			Assert.Equal((uint)kCaptureCoreError_InvalidParameter, Failure(dark, () => dark.GetThumbnail(0, 10, kColorType_RGB_8)));
			Assert.Equal((uint)kCaptureCoreError_InvalidSize, Failure(dark, () => dark.SaveToBuffer(IntPtr.Zero, 10)));
		}

		[Fact]
		public void TransferProgressAndCancel()
		{
			var camera = OpenCamera();
			bool cancel = false;
			// Cancels on a progress update only after the flag is set, so the first transfer
			// completes.
			camera.OnEvent += (sender, e) =>
			{
				if (cancel && e.Id == (uint)EnumGeneralEventId.kEventId_ProgressUpdate)
					camera.GetProgress().Cancel();
			};
			camera.StartCapture();
			camera.ShutterRelease();
			var progress = camera.GetProgress();
			Assert.Equal((100.0, "bytes", true), (progress.Percent, progress.Unit, progress.CanCancel()));
			Assert.Equal((ulong)camera.GetNextCaptureImage().FileSize(), progress.End);
			cancel = true;
			camera.ShutterRelease();
			// The cancelled image is discarded and its file removed, so both the queue and the
			// pending list are empty.
			Assert.True(camera.GetProgress().IsCancelled());
			Assert.Null(camera.GetNextCaptureImage());
			Assert.Equal(0u, camera.PendingImageCount());
		}

		[Fact]
		public void ColorConversionRoundTripKeepsThePixels()
		{
			var image = Capture();
			var data = image.GetImageData();
			Assert.True(data.SetColorType(kColorType_RGB_8));
			byte[] original = Pixels(data);
			Assert.True(data.SetColorType(kColorType_BGRA_8));
			// BGRA reverses the first three bytes and adds alpha 255; XRGB puts the spare byte
			// first.
			Assert.Equal(new[] { original[2], original[1], original[0], (byte)255 }, Pixels(data).Take(4));
			Assert.True(data.SetColorType(kColorType_XRGB_8));
			Assert.Equal(0, Pixels(data)[0]);
			Assert.True(data.SetColorType(kColorType_RGB_16));
			// Widening to 16 bits multiplies by 257, so 128 becomes 32896. Narrowing back restores
			// the bytes exactly.
			Assert.Equal(original[0] * 257, BitConverter.ToUInt16(Pixels(data), 0));
			Assert.True(data.SetColorType(kColorType_RGB_8));
			Assert.Equal(original, Pixels(data));
			Assert.False(data.SetColorType(kColorType_Undefined));
			using (var bitmap = data.ToBitmap())
				Assert.Equal(Color.FromArgb(original[0], original[1], original[2]), bitmap.GetPixel(0, 0));
		}

		[Fact]
		public void PaddingsShapeTheCopiedLayout()
		{
			var data = Capture().GetThumbnail(3, 2, kColorType_RGB_8);
			byte[] packed = Pixels(data);
			data.SetPixelPadding(1);
			data.SetLinePadding(3);
			// A 3-byte pixel plus 1 byte of padding takes 4 bytes; a line of 3 pixels is 12 + 3 =
			// 15 bytes, and 2 lines make 30.
			Assert.Equal((3u, 4u, 15u, 30u), (data.PixelSize(false), data.PixelSize(true), data.LineSize(true), data.ImageSize(true)));
			byte[] padded = Pixels(data);
			// The second pixel moves from packed offset 3 to offset 4, and the second row's first
			// pixel moves from offset 9 to offset 15.
			Assert.Equal(packed.Skip(3).Take(3), padded.Skip(4).Take(3));
			Assert.Equal(packed.Skip(9).Take(3), padded.Skip(15).Take(3));
			// A 29-byte size is one byte short of the 30-byte image, so the size check throws
			// before the null pointer is used.
			Assert.Throws<ArgumentException>(() => data.CopyPixels(IntPtr.Zero, 29));
		}

		ICaptureImage Capture()
		{
			var camera = OpenCamera();
			camera.StartCapture();
			camera.ShutterRelease();
			return camera.GetNextCaptureImage();
		}

		static byte[] Pixels(IImageData data)
		{
			var buffer = Marshal.AllocHGlobal((int)data.ImageSize(true));
			data.CopyPixels(buffer, data.ImageSize(true));
			var bytes = new byte[data.ImageSize(true)];
			Marshal.Copy(buffer, bytes, 0, bytes.Length);
			Marshal.FreeHGlobal(buffer);
			return bytes;
		}

		class Memory : ICaptureImageMemoryManager
		{
			/// <summary>
			/// 1 &lt;&lt; 24 is 16777216 bytes, enough for every capture in these tests until a
			/// test lowers it.
			/// </summary>
			public ulong Available = 1 << 24;
			public readonly List<uint> Allocated = new List<uint>(), Freed = new List<uint>();

			public ulong AvailableBytes() => Available;

			public IntPtr Allocate(uint size, uint uniqueImageID)
			{
				Allocated.Add(uniqueImageID);
				return Marshal.AllocHGlobal((int)size);
			}

			public void Free(IntPtr ptr, uint uniqueImageID)
			{
				Freed.Add(uniqueImageID);
				Marshal.FreeHGlobal(ptr);
			}
		}
	}
}

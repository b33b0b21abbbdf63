/*
 * A captured image whose file bytes live either in a managed array or in a block from a
 * caller-supplied memory manager, chosen once in the constructor. Every read goes through Bytes,
 * which fails with NotOpen after Close. The bytes are saved to a file or buffer, decoded into a
 * GDI+ Bitmap for full image data, or decoded and scaled into a thumbnail. The constructor only
 * reserves space; the content arrives through Store.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using static BriviVel.CaptureCore.EnumCaptureCoreError;

namespace BriviVel.CaptureCore
{
	public class CaptureImage : CaptureObject, ICaptureImage
	{
		readonly Camera camera;
		readonly ICaptureImageMemoryManager memoryManager;
		readonly IntPtr memory;
		readonly byte[] data;
		readonly int size;
		bool closed;

		/// <summary>
		/// The image carries a single read-only Thumbnail capability and takes its properties from
		/// the file metadata; it has no device.
		/// </summary>
		internal CaptureImage(Camera camera, CapturedFile file, ICaptureImageMemoryManager memoryManager)
			: base(camera.Core, null, file.Metadata, new[] { new SettingDefinition(EnumCaptureImageCapabilityId.kCaptureImageCapability_Thumbnail, EnumValueType.kValueType_Bool, true) { ReadOnly = true } })
		{
			this.camera = camera;
			this.memoryManager = memoryManager;
			size = file.Bytes.Length;
			if (memoryManager == null)
				data = new byte[size];
			else
				memory = memoryManager.Allocate((uint)size, Id);
		}

		public ICamera Parent() => camera;

		/// <summary>
		/// A second Close throws NotOpen, because Check runs first.
		/// </summary>
		public void Close()
		{
			Check("Close");
			closed = true;
			memoryManager?.Free(memory, Id);
		}

		public uint FileSize() => (uint)Bytes("FileSize").Length;

		public void SaveToFile(string fileName) => File.WriteAllBytes(fileName, Bytes("SaveToFile"));

		public void SaveToBuffer(IntPtr pBuffer, uint size)
		{
			byte[] bytes = Bytes("SaveToBuffer");
			// The buffer must hold the whole file; a larger buffer is accepted and its tail is
			// left untouched.
			if (size < bytes.Length)
				throw Fail(kCaptureCoreError_InvalidSize, "SaveToBuffer");
			Marshal.Copy(bytes, 0, pBuffer, bytes.Length);
		}

		public IImageData GetImageData()
		{
			using (var picture = Decode("GetImageData"))
				return new ImageData(picture, Orientation);
		}

		public ICaptureImageThumbnail GetThumbnail(uint preferredWidth, uint preferredHeight, EnumColorType preferredColorType)
		{
			if (GetCapability((uint)EnumCaptureImageCapabilityId.kCaptureImageCapability_Thumbnail) == null)
				throw Fail(kCaptureCoreError_NotSupported, "GetThumbnail");
			// A zero preferred size is rejected before the scale is computed.
			if (preferredWidth == 0 || preferredHeight == 0)
				throw Fail(kCaptureCoreError_InvalidParameter, "GetThumbnail");
			using (var picture = Decode("GetThumbnail"))
			{
				// Fits the image inside the preferred box and keeps its aspect ratio: 6000x4000
				// into 160x160 gives scale 160/6000, so 160x106 after truncation; Math.Max keeps
				// each side at least 1 pixel.
				double scale = Math.Min((double)preferredWidth / picture.Width, (double)preferredHeight / picture.Height);
				using (var small = new Bitmap(picture, Math.Max(1, (int)(picture.Width * scale)), Math.Max(1, (int)(picture.Height * scale))))
				{
					var thumbnail = new ImageData(small, Orientation);
					thumbnail.SetColorType(preferredColorType);
					return thumbnail;
				}
			}
		}

		public ICaptureImageThumbnail GetThumbnail()
		{
			// Uses the ThumbnailMaxDimension property for both bounds, so the longer side is
			// fitted to that size.
			uint side = GetProperty((uint)EnumCaptureImagePropertyId.kCaptureImageProperty_ThumbnailMaxDimension).GetValueUInt32();
			return GetThumbnail(side, side, EnumColorType.kColorType_RGB_8);
		}

		internal void Store(byte[] source, int offset, int count)
		{
			// The same offset is used on both sides, so a chunk lands where it sits in the source
			// array.
			if (memoryManager == null)
				Buffer.BlockCopy(source, offset, data, offset, count);
			else
				Marshal.Copy(source, offset, memory + offset, count);
		}

		EnumImageOrientation Orientation => (EnumImageOrientation)GetProperty((uint)EnumCaptureImagePropertyId.kCaptureImageProperty_ImageOrientation).GetValueEnum();

		Bitmap Decode(string call) => new Bitmap(new MemoryStream(Bytes(call)));

		void Check(string call)
		{
			if (closed)
				throw Fail(kCaptureCoreError_NotOpen, call);
		}

		byte[] Bytes(string call)
		{
			Check(call);
			// The managed array is returned itself, while unmanaged memory is copied into a new
			// array on every call.
			if (memoryManager == null)
				return data;
			var copy = new byte[size];
			Marshal.Copy(memory, copy, 0, size);
			return copy;
		}
	}
}

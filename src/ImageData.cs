/*
 * Holds decoded pixels as a tightly packed byte array. The array starts as GDI+ 32-bit ARGB, whose
 * memory order is B, G, R, A, matching the initial BGRA_8 colour type. SetColorType rebuilds the
 * array for another type by matching channel letters taken from the enum names. The padding values
 * change only the reported sizes and the layout CopyPixels writes, not the stored array. ToBitmap
 * converts a clone back to BGRA_8 for GDI+.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using static BriviVel.CaptureCore.EnumColorType;

namespace BriviVel.CaptureCore
{
	public class ImageData : ICaptureImageThumbnail
	{
		EnumColorType colorType = kColorType_BGRA_8;
		byte[] pixels;
		uint linePadding, pixelPadding;

		internal ImageData(Bitmap picture, EnumImageOrientation orientation)
		{
			Width = (uint)picture.Width;
			Height = (uint)picture.Height;
			Orientation = orientation;
			// At 32 bits per pixel the locked stride is Width*4, so one copy of Width*Height*4
			// bytes fills the array.
			pixels = new byte[PixelCount * 4];
			var bits = picture.LockBits(new Rectangle(Point.Empty, picture.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			Marshal.Copy(bits.Scan0, pixels, 0, pixels.Length);
			picture.UnlockBits(bits);
		}

		public EnumImageType ImageType => EnumImageType.kImageType_Pixel;

		public uint Width { get; }

		public uint Height { get; }

		public uint PixelCount => Width * Height;

		public EnumImageOrientation Orientation { get; }

		public EnumColorType GetColorType() => colorType;

		public bool IsColorTypeSupported(EnumColorType colorType) => colorType != kColorType_Undefined && Enum.IsDefined(typeof(EnumColorType), colorType);

		public bool SetColorType(EnumColorType colorType)
		{
			if (!IsColorTypeSupported(colorType))
				return false;
			string source = Channels(this.colorType), target = Channels(colorType);
			int sourceDepth = Depth(this.colorType), targetDepth = Depth(colorType);
			// Bytes per pixel comes from the low byte of the enum value, while channels and depth
			// come from its name.
			var converted = new byte[PixelCount * BytesPerPixel(colorType)];
			var sample = new Dictionary<char, int>();
			for (int pixel = 0; pixel < PixelCount; pixel++)
			{
				// Alpha defaults to opaque for sources without an A channel; samples are kept in
				// 16-bit range.
				sample['A'] = 65535;
				for (int channel = 0; channel < source.Length; channel++)
					sample[source[channel]] = ReadSample(pixels, (pixel * source.Length + channel) * sourceDepth, sourceDepth);
				// X channels in the target are written as zero.
				sample['X'] = 0;
				for (int channel = 0; channel < target.Length; channel++)
					WriteSample(converted, (pixel * target.Length + channel) * targetDepth, targetDepth, sample[target[channel]]);
			}
			pixels = converted;
			this.colorType = colorType;
			return true;
		}

		public uint PixelSize(bool bIncludePadding) => BytesPerPixel(colorType) + (bIncludePadding ? pixelPadding : 0);

		public uint LineSize(bool bIncludePadding) => Width * PixelSize(bIncludePadding) + (bIncludePadding ? linePadding : 0);

		public uint ImageSize(bool bIncludePadding) => Height * LineSize(bIncludePadding);

		public void SetLinePadding(uint padding) => linePadding = padding;

		public uint GetLinePadding() => linePadding;

		public void SetPixelPadding(uint padding) => pixelPadding = padding;

		public uint GetPixelPadding() => pixelPadding;

		public void CopyPixels(IntPtr pBuffer, uint size)
		{
			if (size < ImageSize(true))
				throw new ArgumentException("The buffer is smaller than the image with its paddings.", nameof(size));
			var padded = new byte[ImageSize(true)];
			int pixelBytes = (int)BytesPerPixel(colorType);
			for (uint pixel = 0; pixel < PixelCount; pixel++)
				Buffer.BlockCopy(pixels, (int)pixel * pixelBytes, padded, (int)(pixel / Width * LineSize(true) + pixel % Width * PixelSize(true)), pixelBytes);
			Marshal.Copy(padded, 0, pBuffer, padded.Length);
		}

		public Bitmap ToBitmap()
		{
			// MemberwiseClone shares the pixel array, but SetColorType gives the clone a new
			// array, so this object's pixels and colour type stay as they were.
			var copy = (ImageData)MemberwiseClone();
			copy.SetColorType(kColorType_BGRA_8);
			var picture = new Bitmap((int)Width, (int)Height, PixelFormat.Format32bppArgb);
			var bits = picture.LockBits(new Rectangle(Point.Empty, picture.Size), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
			Marshal.Copy(copy.pixels, 0, bits.Scan0, copy.pixels.Length);
			picture.UnlockBits(bits);
			return picture;
		}

		/// <summary>
		/// The text between the first and second underscore, e.g. "BGRA" from kColorType_BGRA_8.
		/// </summary>
		static string Channels(EnumColorType colorType) => colorType.ToString().Split('_')[1];

		static int Depth(EnumColorType colorType) => colorType.ToString().EndsWith("_16") ? 2 : 1;

		static uint BytesPerPixel(EnumColorType colorType) => (uint)colorType & 0xFF;

		/// <summary>
		/// Widens 8-bit samples to 16-bit by multiplying by 257, so 255 becomes 65535; 16-bit
		/// samples are read little-endian.
		/// </summary>
		static int ReadSample(byte[] bytes, int offset, int depth) => depth == 1 ? bytes[offset] * 257 : bytes[offset] | bytes[offset + 1] << 8;

		static void WriteSample(byte[] bytes, int offset, int depth, int sample)
		{
			// Dividing by 257 reverses the widening exactly for 8-bit values.
			if (depth == 1)
				bytes[offset] = (byte)(sample / 257);
			else
			{
				bytes[offset] = (byte)sample;
				bytes[offset + 1] = (byte)(sample >> 8);
			}
		}
	}
}

// Stand-in for camera hardware: a tethered camera whose exposures are pictures drawn with System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using static BriviVel.CaptureCore.EnumCameraCapabilityId;
using static BriviVel.CaptureCore.EnumCameraOrientationMode;
using static BriviVel.CaptureCore.EnumCameraPropertyId;
using static BriviVel.CaptureCore.EnumCaptureImagePropertyId;
using static BriviVel.CaptureCore.EnumValueType;

namespace BriviVel.CaptureCore
{
	public class CameraDevice : Device
	{
		public readonly List<SettingDefinition> Capabilities;
		public readonly Size SensorSize;
		public readonly List<CapturedFile> Pending = new List<CapturedFile>();

		public CameraDevice(EnumCaptureCoreFeatureBits brand, string make, string model, string serial, Size sensorSize, params EnumCameraCapabilityId[] lacking)
			: base((uint)brand, (uint)kCameraProperty_ManufacturerName, make, model, serial)
		{
			SensorSize = sensorSize;
			Settings.Add(new SettingDefinition(kCameraProperty_ExposureISO, kValueType_UInt32, 100u, "ISO", "Camera") { List = new object[] { 100u, 200u, 400u, 800u, 1600u } });
			Settings.Add(new SettingDefinition(kCameraProperty_ShutterSpeed, kValueType_Float64, 0.008, "Shutter speed", "Camera") { Unit = "s", List = new object[] { 0.002, 0.004, 0.008, 0.016, 0.032 } });
			Settings.Add(new SettingDefinition(kCameraProperty_Aperture, kValueType_Float64, 8.0, "Aperture", "Camera") { Unit = "f", List = new object[] { 4.0, 5.6, 8.0, 11.0, 16.0 } });
			Settings.Add(new SettingDefinition(kCameraProperty_ExposureBias, kValueType_Float64, 0.0, "Exposure bias", "Camera") { Unit = "EV", Minimum = -3.0, Maximum = 3.0, UserLevel = EnumPropertyUserLevel.kPropertyUserLevel_Advanced });
			Settings.Add(new SettingDefinition(kCameraProperty_CameraOrientationMode, kValueType_Enum, (int)kCameraOrientationMode_Auto, "Orientation", "DigitalBack") { List = new object[] { (int)kCameraOrientationMode_Auto, (int)kCameraOrientationMode_0, (int)kCameraOrientationMode_90, (int)kCameraOrientationMode_180, (int)kCameraOrientationMode_270 } });
			Settings.Add(new SettingDefinition(kCameraProperty_LiveViewCrop, kValueType_Rect, new Rectangle(Point.Empty, sensorSize), "Live view crop", "DigitalBack"));
			Settings.Add(new SettingDefinition(kCameraProperty_NumberOfImagesTaken, kValueType_UInt32, 0u, "Images taken", "DigitalBack") { ReadOnly = true });
			Capabilities = Enum.GetValues(typeof(EnumCameraCapabilityId)).Cast<EnumCameraCapabilityId>().Skip(1).Except(lacking).Select(Capability).ToList();
		}

		public void Expose()
		{
			Log.Add("Expose");
			var taken = Find((uint)kCameraProperty_NumberOfImagesTaken);
			taken.Value = (uint)taken.Value + 1;
			Pending.Add(File(Draw(), Enumerable.Range(0, 3).Select(i => new SettingDefinition((uint)kCaptureImageProperty_ManufacturerName + (uint)i, kValueType_String, Settings[i].Value)).Concat(new[] {
				new SettingDefinition(kCaptureImageProperty_ExposureISO, kValueType_UInt32, Get(kCameraProperty_ExposureISO)),
				new SettingDefinition(kCaptureImageProperty_ShutterSpeed, kValueType_Float64, Get(kCameraProperty_ShutterSpeed)),
				new SettingDefinition(kCaptureImageProperty_Aperture, kValueType_Float64, Get(kCameraProperty_Aperture)),
				new SettingDefinition(kCaptureImageProperty_CameraCaptureNumber, kValueType_UInt32, taken.Value) })));
		}

		public CapturedFile LiveViewFrame(Rectangle crop)
		{
			using (var picture = Draw())
				return File(picture.Clone(crop, picture.PixelFormat), new[] { new SettingDefinition(EnumLiveViewImagePropertyId.kLiveViewImageProperty_Crop, kValueType_Rect, crop) });
		}

		CapturedFile File(Bitmap picture, IEnumerable<SettingDefinition> metadata)
		{
			using (picture)
				return new CapturedFile(picture, metadata.Concat(new[] {
					new SettingDefinition(kCaptureImageProperty_Dimensions, kValueType_Area, picture.Size),
					new SettingDefinition(kCaptureImageProperty_ThumbnailMaxDimension, kValueType_UInt32, 64u),
					new SettingDefinition(kCaptureImageProperty_ImageOrientation, kValueType_Enum, Math.Max(0, (int)Get(kCameraProperty_CameraOrientationMode))) }).ToList());
		}

		Bitmap Draw()
		{
			double exposure = (uint)Get(kCameraProperty_ExposureISO) / 100.0 * (double)Get(kCameraProperty_ShutterSpeed) / Math.Pow((double)Get(kCameraProperty_Aperture), 2) * Math.Pow(2, (double)Get(kCameraProperty_ExposureBias));
			int level = (int)Math.Min(255, exposure * 128 / 0.000125);
			var picture = new Bitmap(SensorSize.Width, SensorSize.Height);
			using (var graphics = Graphics.FromImage(picture))
			using (var brush = new SolidBrush(Color.FromArgb(level, level / 2, level / 4)))
			{
				graphics.Clear(Color.FromArgb(level, level, level));
				graphics.FillEllipse(brush, SensorSize.Width / 4, SensorSize.Height / 4, SensorSize.Width / 2, SensorSize.Height / 2);
			}
			return picture;
		}

		object Get(EnumCameraPropertyId id) => Read((uint)id);

		static SettingDefinition Capability(EnumCameraCapabilityId id)
		{
			object value = id == kCameraCapability_PendingImageCount ? 0u : id == kCameraCapability_MaxCaptureQueueSize ? 8u : (object)true;
			return new SettingDefinition(id, value is bool ? kValueType_Bool : kValueType_UInt32, value) { ReadOnly = true };
		}
	}
}

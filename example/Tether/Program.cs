/*
 * A console walkthrough of the capture library. It enables every brand, lists the cameras, then
 * sets up and fires the first camera and saves each queued image with a PNG thumbnail. It reads
 * one live view frame, drives the first copy stand and shuts the core down. Camera calls run in
 * this order: Open, property writes, StartCapture, shutter releases, draining the queue,
 * StopCapture, live view, Close.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using static BriviVel.CaptureCore.EnumCameraPropertyId;
using static BriviVel.CaptureCore.EnumCopyStandPropertyId;

namespace BriviVel.CaptureCore.Tether
{
	static class Program
	{
		static void Main(string[] args)
		{
			// The first argument names the output folder, or "images" under the working directory
			// if none is given; CreateDirectory also succeeds when the folder already exists.
			string folder = Directory.CreateDirectory(args.Length > 0 ? args[0] : "images").FullName;
			var core = new CaptureCore();
			Console.WriteLine($"CaptureCore {core.Version}");
			// Providers report no cameras until their brand bit is enabled, so this must come
			// before any camera list is read.
			core.EnableFeature(IntPtr.Zero, (uint)EnumCaptureCoreFeatureBits.kEnableMask_ALL_BRANDS);
			foreach (ICaptureProvider provider in core.GetCaptureProviderList())
				foreach (ICamera each in provider.GetCameraList())
					Console.WriteLine($"{provider.GetProperty((uint)EnumCaptureProviderPropertyId.kCaptureProviderProperty_ManufacturerName)}: camera {each.Id}, {each.GetProperty((uint)kCameraProperty_Model)}");

			var camera = core.GetCaptureProviderList().First().GetCameraList().First();
			camera.Open();
			camera.GetProperty((uint)kCameraProperty_ExposureISO).SetValueUInt32(200);
			camera.GetProperty((uint)kCameraProperty_Aperture).StepAdjust(1);
			foreach (var id in new[] { kCameraProperty_ExposureISO, kCameraProperty_ShutterSpeed, kCameraProperty_Aperture })
			{
				var property = camera.GetProperty((uint)id);
				// TrimEnd drops the trailing space left when the property has an empty unit.
				Console.WriteLine($"{property.Name} = {property} {property.Unit}".TrimEnd());
			}

			camera.StartCapture();
			camera.ShutterRelease();
			camera.ShutterRelease();
			// Drains the camera's image queue until it yields null, closing each image after it is
			// saved.
			for (var image = camera.GetNextCaptureImage(); image != null; image = camera.GetNextCaptureImage())
			{
				string name = Path.Combine(folder, $"image{image.Id}");
				image.SaveToFile(name + ".jpg");
				using (var thumbnail = image.GetThumbnail().ToBitmap())
					thumbnail.Save(name + "-thumbnail.png", ImageFormat.Png);
				Console.WriteLine($"Saved {name}.jpg ({image.FileSize()} bytes) and {name}-thumbnail.png");
				image.Close();
			}
			camera.StopCapture(true);

			camera.LiveViewEnable(true);
			camera.StartLiveView();
			var frame = camera.GetNextLiveViewImage().GetImageData();
			Console.WriteLine($"Live view frame: {frame.Width} x {frame.Height}");
			camera.Close();

			var stand = core.GetCopyStandProviderList().First().GetCopyStandList().First();
			stand.Open();
			stand.GetProperty((uint)kCopyStandProperty_TargetPosition).SetValueInt32(500);
			stand.GetProperty((uint)kCopyStandProperty_Drive).SetValueEnum((int)EnumCopyStandDrive.kCopyStandDrive_Target);
			// Writing Drive triggers CopyStand.Written, which refreshes CurrentPosition before it
			// is printed here.
			Console.WriteLine($"Copy stand at {stand.GetProperty((uint)kCopyStandProperty_CurrentPosition)} mm");
			core.Terminate();
		}
	}
}

// Stand-in for camera hardware: an image file that a camera made, as JPEG bytes with its metadata.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace BriviVel.CaptureCore
{
	public class CapturedFile
	{
		public readonly byte[] Bytes;
		public readonly List<SettingDefinition> Metadata;

		public CapturedFile(Bitmap picture, List<SettingDefinition> metadata)
		{
			using (var stream = new MemoryStream())
			{
				picture.Save(stream, ImageFormat.Jpeg);
				Bytes = stream.ToArray();
			}
			Metadata = metadata;
			metadata.ForEach(setting => setting.ReadOnly = true);
		}
	}
}

/*
 * A list of a camera's images, built with an explicit access mode, with lookup by image id that
 * returns null when the id is absent.
 */
using System.Collections.Generic;

namespace BriviVel.CaptureCore
{
	public class CaptureImageList : ObjectList<ICaptureImage, ICamera>, ICaptureImageList
	{
		internal CaptureImageList(ICamera parent, IEnumerable<ICaptureImage> items, EnumListAccess access) : base(parent, items, access)
		{
		}

		public ICaptureImage GetCaptureImage(uint imageID) => Items.Find(item => item.Id == imageID);
	}
}

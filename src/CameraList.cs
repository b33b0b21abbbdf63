/*
 * A camera list under one capture provider that adds lookup by camera id, returning null when no
 * camera has that id.
 */
using System.Collections.Generic;

namespace BriviVel.CaptureCore
{
	public class CameraList : ObjectList<ICamera, ICaptureProvider>, ICameraList
	{
		internal CameraList(ICaptureProvider parent, IEnumerable<ICamera> items) : base(parent, items)
		{
		}

		public ICamera GetCamera(uint cameraID) => Items.Find(item => item.Id == cameraID);
	}
}

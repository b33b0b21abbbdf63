/*
 * A live view frame held in managed memory and filled from the frame at construction, with a check
 * that its crop equals the camera's current live view crop.
 */
namespace BriviVel.CaptureCore
{
	public class LiveViewImage : CaptureImage, ILiveViewImage
	{
		internal LiveViewImage(Camera camera, CapturedFile frame) : base(camera, frame, null)
		{
			Store(frame.Bytes, 0, frame.Bytes.Length);
		}

		public bool CropMatchesCurrentCameraCrop()
		{
			var crop = GetProperty((uint)EnumLiveViewImagePropertyId.kLiveViewImageProperty_Crop);
			return crop.Compare(Parent().GetProperty((uint)EnumCameraPropertyId.kCameraProperty_LiveViewCrop)) == 0;
		}
	}
}

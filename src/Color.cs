/*
 * Plain pixel colour records in byte or float channels, with and without alpha.
 */
namespace BriviVel.CaptureCore
{
	public struct ColorRGB
	{
		public byte R, G, B;
	}
	public struct ColorARGB
	{
		public byte A, R, G, B;
	}
	public struct ColorRGBFloat
	{
		public float R, G, B;
	}
	public struct ColorARGBFloat
	{
		public float A, R, G, B;
	}
}

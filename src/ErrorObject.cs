/*
 * An error record built from an error enum value: Description is the name after its first
 * underscore, and Detail names the failing call, as in "Open failed: AlreadyOpen."
 */
namespace BriviVel.CaptureCore
{
	public class ErrorObject : IErrorObject
	{
		readonly IErrorSource source;

		internal ErrorObject(IErrorSource source, EnumCaptureCoreError error, string call)
		{
			this.source = source;
			Number = (uint)error;
			Description = CaptureCore.Plain(error.ToString());
			Detail = $"{call} failed: {Description}.";
		}

		public uint Type => (uint)EnumErrorType.kErrorType_CaptureCore;

		public uint Number { get; }

		public string TypeName => "CaptureCore";

		public string Description { get; }

		public string Detail { get; }

		public IErrorSource Parent() => source;
	}
}

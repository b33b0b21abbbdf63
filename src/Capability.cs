/*
 * A capability is a property kept in its own list; it adds no behaviour to Property.
 */
namespace BriviVel.CaptureCore
{
	public class Capability : Property, ICapability
	{
		internal Capability(CaptureObject owner, SettingDefinition definition, uint index) : base(owner, definition, index)
		{
		}
	}
}

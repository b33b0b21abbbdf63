/*
 * A list of an object's capabilities, with lookup by id that returns null when the id is absent,
 * and a Dump that calls Dump on each capability in order.
 */
using System.Collections.Generic;

namespace BriviVel.CaptureCore
{
	public class CapabilityList : ObjectList<ICapability, ICaptureObject>, ICapabilityList
	{
		internal CapabilityList(ICaptureObject parent, IEnumerable<ICapability> items) : base(parent, items)
		{
		}

		public ICapability GetCapability(uint capabilityID) => Items.Find(item => item.Id == capabilityID);

		public void Dump() => Items.ForEach(item => item.Dump());
	}
}

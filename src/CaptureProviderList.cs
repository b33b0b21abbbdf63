/*
 * The core's list of capture providers, with the default view access and nothing added to the
 * generic list.
 */
using System.Collections.Generic;

namespace BriviVel.CaptureCore
{
	public class CaptureProviderList : ObjectList<ICaptureProvider, ICaptureCore>, ICaptureProviderList
	{
		internal CaptureProviderList(ICaptureCore parent, IEnumerable<ICaptureProvider> items) : base(parent, items)
		{
		}
	}
}

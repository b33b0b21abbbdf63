/*
 * The core's list of copy stand providers; it adds nothing to the generic list.
 */
using System.Collections.Generic;

namespace BriviVel.CaptureCore
{
	public class CopyStandProviderList : ObjectList<ICopyStandProvider, ICaptureCore>, ICopyStandProviderList
	{
		internal CopyStandProviderList(ICaptureCore parent, IEnumerable<ICopyStandProvider> items) : base(parent, items)
		{
		}
	}
}

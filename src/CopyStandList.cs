/*
 * The copy stands of one provider, with lookup by id that returns null when no stand matches.
 */
using System.Collections.Generic;

namespace BriviVel.CaptureCore
{
	public class CopyStandList : ObjectList<ICopyStand, ICopyStandProvider>, ICopyStandList
	{
		internal CopyStandList(ICopyStandProvider parent, IEnumerable<ICopyStand> items) : base(parent, items)
		{
		}

		public ICopyStand GetCopyStand(uint copyStandID) => Items.Find(item => item.Id == copyStandID);
	}
}

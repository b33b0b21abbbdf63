/*
 * Holds the properties of one capture object and fans bulk work out to them: lookup by id,
 * refresh, dump, and a default restore that skips read-only items.
 */
using System.Collections.Generic;

namespace BriviVel.CaptureCore
{
	public class PropertyList : ObjectList<IProperty, ICaptureObject>, IPropertyList
	{
		internal PropertyList(ICaptureObject parent, IEnumerable<IProperty> items) : base(parent, items)
		{
		}

		public IProperty GetProperty(uint propertyID) => Items.Find(item => item.Id == propertyID);

		public void RestoreDefault() => Items.FindAll(item => !item.IsReadOnly()).ForEach(item => item.RestoreDefault());

		public void Refresh() => Items.ForEach(item => item.Refresh());

		public void Dump() => Items.ForEach(item => item.Dump());
	}
}

/*
 * A generic list with a parent and an access mask. Reads never fail and return default when a
 * position is out of range. Insert, Remove and Clear need the matching access bit. Owners change
 * Items directly, which skips these checks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using static BriviVel.CaptureCore.EnumListAccess;

namespace BriviVel.CaptureCore
{
	public class ObjectList<ItemType, ParentType> : IObjectList<ItemType>
	{
		internal readonly List<ItemType> Items;
		readonly ParentType parent;
		readonly EnumListAccess access;

		internal ObjectList(ParentType parent, IEnumerable<ItemType> items, EnumListAccess access = kListAccess_View)
		{
			this.parent = parent;
			this.access = access;
			Items = new List<ItemType>(items);
		}

		public ParentType Parent() => parent;

		public EnumListAccess GetAccess() => access;

		/// <summary>
		/// All wanted bits must be present.
		/// </summary>
		public bool HasAccess(EnumListAccess wanted) => (access & wanted) == wanted;

		public ItemType First() => At(0);

		public ItemType Last() => At(Items.Count - 1);

		/// <summary>
		/// An item not in the list has IndexOf -1, so Next returns the first item and Previous
		/// returns default.
		/// </summary>
		public ItemType Next(ItemType index) => At(Items.IndexOf(index) + 1);

		public ItemType Previous(ItemType index) => At(Items.IndexOf(index) - 1);

		public uint Size() => (uint)Items.Count;

		public bool IsEmpty() => Items.Count == 0;

		public bool Insert(ItemType item, ItemType before)
		{
			Demand(kListAccess_Insert);
			int position = Items.IndexOf(before);
			// A missing before item means the new item is appended.
			Items.Insert(position < 0 ? Items.Count : position, item);
			return true;
		}

		public bool Remove(ItemType item)
		{
			Demand(kListAccess_Remove);
			return Items.Remove(item);
		}

		public void Clear()
		{
			Demand(kListAccess_Remove);
			Items.Clear();
		}

		public IEnumerator GetEnumerator() => Items.GetEnumerator();

		ItemType At(int position) => position >= 0 && position < Items.Count ? Items[position] : default;

		void Demand(EnumListAccess wanted)
		{
			if (!HasAccess(wanted))
				throw new InvalidOperationException("AccessDenied");
		}
	}
}

/*
 * Base of every provider, device and image object. It takes a fresh id from the core and builds
 * its property and capability lists from setting tables, using the table position as display
 * index. It also keeps the event receivers and the last error. Raise wraps an id and its arguments
 * into an EventObject, and Deliver hands it to matching receivers and then to the .NET OnEvent
 * handlers. Fail records an error, raises the Error event and returns an exception for the caller
 * to throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BriviVel.CaptureCore
{
	public abstract class CaptureObject : ICaptureObject
	{
		const uint AllEvents = (uint)EnumGeneralEventId.kEventId_All;
		/// <summary>
		/// Each entry pairs an event id, or the all-events id, with a receiver and the context
		/// passed back to it.
		/// </summary>
		readonly List<(uint Id, IEventReceiver Receiver, IntPtr Context)> receivers = new List<(uint, IEventReceiver, IntPtr)>();
		readonly PropertyList properties;
		readonly CapabilityList capabilities;
		ErrorObject error;
		internal readonly CaptureCore Core;
		internal readonly Device Device;

		protected CaptureObject(CaptureCore core, Device device, IEnumerable<SettingDefinition> settings, IEnumerable<SettingDefinition> capabilityTable)
		{
			Core = core;
			Device = device;
			Id = core.NextId();
			properties = new PropertyList(this, settings.Select((setting, index) => new Property(this, setting, (uint)index)));
			capabilities = new CapabilityList(this, capabilityTable.Select((capability, index) => new Capability(this, capability, (uint)index)));
		}

		public uint Id { get; }

		public event IEventReceiver.SourceEventHandler OnEvent;

		public void raise_OnEvent(object sender, ICaptureCoreEventArgs e) => OnEvent?.Invoke(sender, e);

		public IProperty GetProperty(uint propertyID) => properties.GetProperty(propertyID);

		public IPropertyList GetPropertyList() => properties;

		public ICapability GetCapability(uint capabilityID) => capabilities.GetCapability(capabilityID);

		public ICapabilityList GetCapabilityList() => capabilities;

		public IErrorObject GetError() => error;

		public void AddReceiver(uint eventID, IEventReceiver receiver, IntPtr pContext) => receivers.Add((eventID, receiver, pContext));

		public void AddReceiver(IEventReceiver receiver, IntPtr pContext) => AddReceiver(AllEvents, receiver, pContext);

		/// <summary>
		/// Removes only the first entry matching all three values; the all-events overload removes
		/// only a registration made with the all-events id.
		/// </summary>
		public void RemoveReceiver(uint eventID, IEventReceiver receiver, IntPtr pContext) => receivers.Remove((eventID, receiver, pContext));

		public void RemoveReceiver(IEventReceiver receiver, IntPtr pContext) => RemoveReceiver(AllEvents, receiver, pContext);

		internal void Raise(uint id, params uint[] arguments) => Deliver(new EventObject(this, id, arguments));

		internal void Deliver(EventObject eventObject)
		{
			// ToList takes a snapshot, so receivers added or removed during a callback do not
			// disturb this loop.
			foreach (var entry in receivers.Where(entry => entry.Id == eventObject.Id || entry.Id == AllEvents).ToList())
			{
				eventObject.Context = entry.Context;
				entry.Receiver.OnEvent(eventObject, entry.Context);
			}
			// Context is cleared so the OnEvent handlers do not see the last receiver's context.
			eventObject.Context = IntPtr.Zero;
			raise_OnEvent(this, eventObject);
		}

		internal void Keep(EnumCaptureCoreError number, string call)
		{
			error = new ErrorObject(this, number, call);
			Raise((uint)EnumGeneralEventId.kEventId_Error, (uint)number);
		}

		internal Exception Fail(EnumCaptureCoreError number, string call)
		{
			Keep(number, call);
			return new InvalidOperationException(error.Description);
		}

		/// <summary>
		/// Properties of an inactive owner report disabled and refuse writes; DeviceObject ties
		/// this to being open.
		/// </summary>
		internal virtual bool Active => true;

		/// <summary>
		/// Hook called after each successful property write, with the written id.
		/// </summary>
		internal virtual void Written(uint propertyId)
		{
		}
	}
}

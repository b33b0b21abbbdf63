/*
 * An event record carrying an id, its source, and uint arguments wrapped as UInt32 values; Context
 * is set for each receiver during delivery.
 */
using System;
using System.Linq;

namespace BriviVel.CaptureCore
{
	public class EventObject : IEventObject, ICaptureCoreEventArgs
	{
		readonly IEventSource source;
		readonly Value[] arguments;

		internal EventObject(IEventSource source, uint id, params uint[] arguments)
		{
			this.source = source;
			Id = id;
			this.arguments = arguments.Select(argument => new Value(EnumValueType.kValueType_UInt32, argument)).ToArray();
		}

		public uint Id { get; }

		public IntPtr Context { get; internal set; }

		public uint NumberOfArguments => (uint)arguments.Length;

		/// <summary>
		/// An index at or past NumberOfArguments throws from the array access.
		/// </summary>
		public IEventArgument Argument(uint index) => arguments[index];

		public IEventSource Parent() => source;
	}
}

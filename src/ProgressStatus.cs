/*
 * Tracks the progress of one camera operation: Advance adds to Current and stamps the finish time
 * from the core clock whenever Current has reached End.
 */
namespace BriviVel.CaptureCore
{
	public class ProgressStatus : IProgressStatus
	{
		readonly Camera camera;
		readonly uint started;
		readonly bool cancellable;
		uint? finished;
		bool cancelled;

		internal ProgressStatus(Camera camera, EnumCameraProgressId id, uint instance, string unit, ulong end, bool cancellable)
		{
			this.camera = camera;
			Id = (uint)id;
			Instance = instance;
			Unit = unit;
			End = end;
			this.cancellable = cancellable;
			started = camera.Core.GetMillisecondCount();
		}

		public uint Id { get; }

		public uint Instance { get; }

		public string Description => CaptureCore.Plain(((EnumCameraProgressId)Id).ToString());

		public string Detail => $"{Description} of camera {camera.Id}";

		public string Unit { get; }

		public ulong Current { get; private set; }

		public ulong End { get; }

		/// <summary>
		/// An End of 0 counts as done and 100 percent from the start.
		/// </summary>
		public double Percent => End == 0 ? 100 : 100.0 * Current / End;

		/// <summary>
		/// Elapsed time stops growing once finished is set; uint subtraction still gives the right
		/// span across one clock wrap.
		/// </summary>
		public uint ElapsedTime => (finished ?? camera.Core.GetMillisecondCount()) - started;

		public IProgressSource Parent() => camera;

		public bool IsDone() => Current >= End;

		public bool IsCancelled() => cancelled;

		public bool CanCancel() => cancellable;

		/// <summary>
		/// Has no effect on a non-cancellable status, and a cancel is never undone.
		/// </summary>
		public void Cancel() => cancelled |= cancellable;

		internal void Advance(ulong amount)
		{
			Current += amount;
			if (IsDone())
				finished = camera.Core.GetMillisecondCount();
		}
	}
}

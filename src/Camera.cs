/*
 * Runs one camera's capture and live view on top of DeviceObject. ShutterRelease adds an exposure
 * to the device's pending list. Transfer copies pending files chunk by chunk into the image queue
 * while capture runs and the queue is below its limit, and GetNextCaptureImage hands images out
 * and refills the freed slot. Capture and live view each have their own state, which only Change
 * moves, raising one event per move. Most operations first check the matching capability and that
 * the camera is open through Require. GetProgress returns the latest ProgressStatus; receivers of
 * its update event may cancel a transfer.
 */
using System;
using System.IO;
using static BriviVel.CaptureCore.EnumCameraCapabilityId;
using static BriviVel.CaptureCore.EnumCameraEventId;
using static BriviVel.CaptureCore.EnumCaptureCoreError;
using static BriviVel.CaptureCore.EnumCaptureState;
using static BriviVel.CaptureCore.EnumLiveViewState;

namespace BriviVel.CaptureCore
{
	public class Camera : DeviceObject, ICamera
	{
		/// <summary>
		/// Bytes moved per Store call and per progress step. A 40000-byte file goes over as 16384,
		/// 16384 and 7232 bytes, which gives three progress updates.
		/// </summary>
		const int Chunk = 16384;
		readonly CaptureProvider provider;
		readonly CaptureImageList queue;
		EnumCaptureState capture;
		EnumLiveViewState liveView;
		bool pauseTransfer, liveViewEnabled;
		uint maxQueueSize, progressCount;
		ProgressStatus progress;
		ICaptureImageMemoryManager memoryManager;

		internal Camera(CaptureProvider provider, CameraDevice device)
			: base(provider.Core, device, device.Capabilities, kCaptureCoreError_CameraNotConnected, (uint)kCameraEvent_CameraDisconnected)
		{
			this.provider = provider;
			queue = new CaptureImageList(this, new ICaptureImage[0], EnumListAccess.kListAccess_Remove);
			maxQueueSize = QueueLimit;
		}

		CameraDevice Hardware => (CameraDevice)Device;

		/// <summary>
		/// The capability's value caps the queue size, and a camera without the capability has no
		/// cap. With a value of 8, SetMaxCaptureQueueSize(9) fails with OutOfRange.
		/// </summary>
		uint QueueLimit => GetCapability((uint)kCameraCapability_MaxCaptureQueueSize)?.GetValueUInt32() ?? uint.MaxValue;

		public ICaptureProvider Parent() => provider;

		public IProgressStatus GetProgress() => progress;

		/// <summary>
		/// Nonzero when any bit of the device's brand is among the enabled features. If only
		/// another brand is enabled, the camera stays listed but Open fails with NotAvailable.
		/// </summary>
		public bool IsAvailable() => (Core.Enabled & Device.Brand) != 0;

		public override void Open()
		{
			// Only a connected camera is checked here. For a disconnected one, Open reports the
			// not-connected error that was handed to the base constructor.
			if (IsConnected() && !IsAvailable())
				throw Fail(kCaptureCoreError_NotAvailable, "Open");
			base.Open();
		}

		public override void Close()
		{
			// Both stops run before base.Close, because StopLiveView's Require throws NotOpen once
			// the camera is closed. Capture stops without waiting, so files still on the device
			// stay pending.
			if (IsOpen() && liveView != kLiveViewState_Stopped)
				StopLiveView();
			if (IsOpen() && capture != kCaptureState_Stopped)
				StopCapture(false);
			base.Close();
		}

		public void StartCapture()
		{
			Require(kCameraCapability_Capture, "StartCapture");
			// Allowed from Stopped or Paused, so this also resumes a pause. The Transfer call then
			// moves files that waited on the device, up to the queue limit.
			Change(ref capture, capture != kCaptureState_Started, kCaptureState_Started, kCameraEvent_CapturingStarted, "StartCapture");
			Transfer(false);
		}

		public void PauseCapture(bool bPauseTransfer)
		{
			Require(bPauseTransfer ? kCameraCapability_PauseCaptureAndTransfer : kCameraCapability_PauseCapture, "PauseCapture");
			Change(ref capture, capture == kCaptureState_Started, kCaptureState_Paused, kCameraEvent_CapturingPaused, "PauseCapture");
			pauseTransfer = bPauseTransfer;
		}

		public void StopCapture(bool bWaitOnPending)
		{
			if (bWaitOnPending)
			{
				Require(kCameraCapability_WaitOnPending, "StopCapture");
				// Transfer(true) moves every pending file, past the queue limit and past a paused
				// transfer, before the state turns Stopped. It halts early only if the memory
				// manager lacks room.
				if (capture != kCaptureState_Stopped)
					Transfer(true);
			}
			Change(ref capture, capture != kCaptureState_Stopped, kCaptureState_Stopped, kCameraEvent_CapturingStopped, "StopCapture");
		}

		public bool IsCapturing() => capture != kCaptureState_Stopped;

		public bool IsCapturingPaused() => capture == kCaptureState_Paused;

		public uint PendingImageCount() => (uint)Hardware.Pending.Count;

		public void ShutterRelease()
		{
			Require(kCameraCapability_ShutterRelease, "ShutterRelease");
			Expect(capture == kCaptureState_Started, "ShutterRelease");
			Hardware.Expose();
			// The new file counts as pending before Transfer tries to queue it. With a queue limit
			// of 1 and one image already queued, it stays pending.
			PendingChanged();
			Transfer(false);
		}

		public ICaptureImage GetNextCaptureImage()
		{
			// On an empty queue, First gives null and the method returns null. Taking an image
			// frees a slot, which the Transfer call below refills from pending files.
			var image = queue.First();
			queue.Items.Remove(image);
			Transfer(false);
			return image;
		}

		public uint GetMaxCaptureQueueSize() => maxQueueSize;

		public void SetMaxCaptureQueueSize(uint max)
		{
			Require(kCameraCapability_MaxCaptureQueueSize, "SetMaxCaptureQueueSize");
			// Zero is accepted and then stops transfers while capture runs. A limit below the
			// current queue size keeps the queued images and only holds back new ones.
			if (max > QueueLimit)
				throw Fail(kCaptureCoreError_OutOfRange, "SetMaxCaptureQueueSize");
			maxQueueSize = max;
			Transfer(false);
		}

		public ICaptureImageList GetCaptureImageQueue() => queue;

		public void SetImageMemoryManager(ICaptureImageMemoryManager memoryManager)
		{
			Require(kCameraCapability_ImageMemoryManager, "SetImageMemoryManager");
			// Each CaptureImage gets the manager when it is created, so only later transfers use
			// this one. Passing null turns the memory check off.
			this.memoryManager = memoryManager;
		}

		public void RestoreDefault(EnumCameraRestore select)
		{
			Require(kCameraCapability_RestoreDefault, "RestoreDefault");
			string group = CaptureCore.Plain(select.ToString());
			var query = new QueryEvent(this, "Restore default", $"Restore the {group} settings to their defaults?", EnumQueryResponse.kQueryResponse_Ok, EnumQueryResponse.kQueryResponse_Cancel);
			Deliver(query);
			if (query.GetResponse() != (int)EnumQueryResponse.kQueryResponse_Ok)
				return;
			foreach (IProperty property in GetPropertyList())
				if (!property.IsReadOnly() && (select == EnumCameraRestore.kCameraRestore_All || property.Group == group))
					property.RestoreDefault();
		}

		public bool SaveDeviceLog(string fileName, uint which)
		{
			// An unsupported camera or any log index other than 0 gives false instead of an
			// exception, and the camera need not be open. WriteAllLines replaces an existing file.
			if (GetCapability((uint)kCameraCapability_SaveDeviceLog) == null || which != 0)
				return false;
			File.WriteAllLines(fileName, Device.Log);
			return true;
		}

		public bool SaveDeviceLog(string fileName) => SaveDeviceLog(fileName, 0);

		public void StartLiveView()
		{
			Require(kCameraCapability_LiveView, "StartLiveView");
			// Starting needs LiveViewEnable(true) first. Turning enable off later does not stop a
			// running live view.
			Change(ref liveView, liveViewEnabled && liveView != kLiveViewState_Started, kLiveViewState_Started, kCameraEvent_LiveViewStarted, "StartLiveView");
		}

		public void PauseLiveView()
		{
			Require(kCameraCapability_LiveView, "PauseLiveView");
			Change(ref liveView, liveView == kLiveViewState_Started, kLiveViewState_Paused, kCameraEvent_LiveViewPaused, "PauseLiveView");
		}

		public void StopLiveView()
		{
			Require(kCameraCapability_LiveView, "StopLiveView");
			Change(ref liveView, liveView != kLiveViewState_Stopped, kLiveViewState_Stopped, kCameraEvent_LiveViewStopped, "StopLiveView");
		}

		public EnumLiveViewState LiveViewState() => liveView;

		public void LiveViewEnable(bool bEnable)
		{
			Require(kCameraCapability_LiveView, "LiveViewEnable");
			liveViewEnabled = bEnable;
		}

		public bool IsLiveViewEnabled() => liveViewEnabled;

		public ILiveViewImage GetNextLiveViewImage()
		{
			Require(kCameraCapability_LiveView, "GetNextLiveViewImage");
			Expect(liveView == kLiveViewState_Started, "GetNextLiveViewImage");
			var image = new LiveViewImage(this, Hardware.LiveViewFrame(GetProperty((uint)EnumCameraPropertyId.kCameraProperty_LiveViewCrop).GetValueRect()));
			Raise((uint)kCameraEvent_NewLiveViewImage, image.Id);
			return image;
		}

		protected override void ReadSettings()
		{
			var status = Begin(EnumCameraProgressId.kCameraProgress_Open, "settings", GetPropertyList().Size(), false);
			foreach (IProperty property in GetPropertyList())
			{
				property.Refresh();
				Advance(status, 1);
			}
		}

		void Transfer(bool all)
		{
			bool running = capture == kCaptureState_Started || capture == kCaptureState_Paused && !pauseTransfer;
			// TransferNext is evaluated last, so it runs only when a move is allowed; all ignores
			// both the state and the queue limit. A false return ends the loop and leaves that
			// file first in the pending list.
			while (Hardware.Pending.Count > 0 && (all || running && queue.Size() < maxQueueSize) && TransferNext())
			{
			}
		}

		bool TransferNext()
		{
			var file = Hardware.Pending[0];
			int size = file.Bytes.Length;
			// Refusing here keeps the file pending and records NotEnoughMemory through Keep
			// without throwing, so ShutterRelease still returns normally.
			if (memoryManager != null && memoryManager.AvailableBytes() < (ulong)size)
			{
				Keep(kCaptureCoreError_NotEnoughMemory, "ImageTransfer");
				return false;
			}
			var image = new CaptureImage(this, file, memoryManager);
			var status = Begin(EnumCameraProgressId.kCameraProgress_ImageTransfer, "bytes", (ulong)size, true);
			// Cancellation is checked before each chunk, so a cancel during the first progress
			// update stops the copy after 16384 bytes.
			for (int done = 0; done < size && !status.IsCancelled(); done += Chunk)
			{
				image.Store(file.Bytes, done, Math.Min(Chunk, size - done));
				Advance(status, (ulong)Math.Min(Chunk, size - done));
			}
			// The file leaves the device list even after a cancel. A cancelled image is closed and
			// lost, not retried, yet TransferNext still returns true so Transfer goes on.
			Hardware.Pending.RemoveAt(0);
			if (status.IsCancelled())
				image.Close();
			else
				queue.Items.Add(image);
			PendingChanged();
			if (!status.IsCancelled())
				Raise((uint)kCameraEvent_ImageReceived, image.Id);
			return true;
		}

		void PendingChanged()
		{
			if (GetCapability((uint)kCameraCapability_PendingImageCount) is Value count)
				count.Data = PendingImageCount();
			Raise((uint)kCameraEvent_PendingImageCountChange, PendingImageCount());
		}

		ProgressStatus Begin(EnumCameraProgressId id, string unit, ulong end, bool cancellable) => progress = new ProgressStatus(this, id, ++progressCount, unit, end, cancellable);

		void Advance(ProgressStatus status, ulong amount)
		{
			status.Advance(amount);
			Raise((uint)EnumGeneralEventId.kEventId_ProgressUpdate, status.Id);
		}

		void Require(EnumCameraCapabilityId capability, string call)
		{
			if (GetCapability((uint)capability) == null)
				throw Fail(kCaptureCoreError_NotSupported, call);
			if (!IsOpen())
				throw Fail(kCaptureCoreError_NotOpen, call);
		}

		void Expect(bool allowed, string call)
		{
			if (!allowed)
				throw Fail(kCaptureCoreError_InvalidState, call);
		}

		void Change<T>(ref T state, bool allowed, T target, EnumCameraEventId raised, string call)
		{
			// A refused transition throws InvalidState before the state changes or any event is
			// raised. The event argument is the camera's Id.
			Expect(allowed, call);
			state = target;
			Raise((uint)raised, Id);
		}
	}
}

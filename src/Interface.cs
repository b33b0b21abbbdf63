/*
 * Declares the managed interface surface of a capture library and the opaque native state blocks
 * behind it. ICaptureCore is the root: it hands out provider lists, providers hand out cameras or
 * copy stands, and cameras hand out capture and live-view images, with each child reaching its
 * owner through IChildObject.Parent(). Every ICaptureObject exposes properties and capabilities
 * keyed by uint id; their values are read through IValueRead, written through IValueWrite and
 * tagged with EnumValueType. Events reach callers either through IEventReceiver objects registered
 * on an IEventSource or through its .NET OnEvent event, and errors and progress are queried with
 * GetError and GetProgress.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using BriviVel.CaptureCore.Internal;

namespace BriviVel.CaptureCore
{
	/// <summary>
	/// Root of both the camera and the copy-stand hierarchies: the provider lists it returns, and
	/// the providers in them, report ICaptureCore as their Parent.
	/// </summary>
	public interface ICaptureCore : IRootObject
	{
		string Version { get; }
		ushort Revision { get; }

		void Terminate();

		bool EnableFeature(IntPtr featureData, uint featureValue);

		ICaptureProviderList GetCaptureProviderList();

		ICopyStandProviderList GetCopyStandProviderList();

		string GetLogMsgFileName();

		void SetLogMsgFileName(string fileName);

		string GetCacheFolderName();

		void SetCacheFolderName(string folderName);

		uint GetMillisecondCount();

		string IdToString(uint id);

		uint StringToId(string strId);
	}
	/// <summary>
	/// Carries the same Id, NumberOfArguments and Argument members as IEventObject, plus the
	/// Context pointer that IEventReceiver.OnEvent receives as a separate parameter. It is the
	/// argument type of SourceEventHandler.
	/// </summary>
	public interface ICaptureCoreEventArgs
	{
		uint Id { get; }

		IntPtr Context { get; }

		uint NumberOfArguments { get; }

		IEventArgument Argument(uint index);
	}
	/// <summary>
	/// Common base of cameras, capture providers, images, copy stands and copy-stand providers. It
	/// joins error reporting and event sourcing with lookup of properties and capabilities by uint
	/// id.
	/// </summary>
	public interface ICaptureObject : IErrorSource, IEventSource
	{
		uint Id { get; }

		ICapability GetCapability(uint capabilityID);

		ICapabilityList GetCapabilityList();

		IProperty GetProperty(uint propertyID);

		IPropertyList GetPropertyList();
	}
	/// <summary>
	/// The constraint makes every parent an IRootObject, so a chain can be walked upward: an
	/// ICaptureImage's Parent() is an ICamera, whose Parent() is an ICaptureProvider, whose
	/// Parent() is the ICaptureCore.
	/// </summary>
	public interface IChildObject<ParentType> : IRootObject where ParentType : IRootObject
	{
		ParentType Parent();
	}
	/// <summary>
	/// Empty marker used as the common base and as the parent constraint. ICaptureCoreEventArgs,
	/// ICaptureImageMemoryManager and IEventReceiver are the interfaces here that do not derive
	/// from it.
	/// </summary>
	public interface IRootObject
	{
	}
	/// <summary>
	/// Extends only IValueRead, so a capability's value cannot be set through this interface,
	/// unlike IProperty, which extends IValueWrite.
	/// </summary>
	public interface ICapability : IValueRead, IChildObject<ICaptureObject>
	{
		uint Id { get; }

		string Name { get; }

		string Unit { get; }

		string NameEx(EnumCaptureCoreName which);

		void Dump();
	}
	public interface ICapabilityList : IObjectList<ICapability>, IChildObject<ICaptureObject>
	{
		ICapability GetCapability(uint capabilityID);

		void Dump();
	}
	public interface ICaptureImage : ICaptureObject, IChildObject<ICamera>
	{
		void Close();

		uint FileSize();

		void SaveToFile(string fileName);

		/// <summary>
		/// The caller supplies an unmanaged buffer and its byte count. FileSize() returns the same
		/// uint type, so its result can be passed as size without conversion.
		/// </summary>
		void SaveToBuffer(IntPtr pBuffer, uint size);

		IImageData GetImageData();

		ICaptureImageThumbnail GetThumbnail(uint preferredWidth, uint preferredHeight, EnumColorType preferredColorType);

		ICaptureImageThumbnail GetThumbnail();
	}
	public interface ICaptureImageList : IObjectList<ICaptureImage>, IChildObject<ICamera>
	{
		ICaptureImage GetCaptureImage(uint imageID);
	}
	public interface ICaptureImageThumbnail : IImageData
	{
	}
	/// <summary>
	/// Attached to a camera with ICamera.SetImageMemoryManager. Allocate and Free both take
	/// uniqueImageID, so an implementation can match each release to its allocation. AvailableBytes
	/// is ulong, but Allocate takes a uint size, so a single request is at most 4,294,967,295
	/// bytes.
	/// </summary>
	public interface ICaptureImageMemoryManager
	{
		ulong AvailableBytes();

		IntPtr Allocate(uint size, uint uniqueImageID);

		void Free(IntPtr ptr, uint uniqueImageID);
	}
	/// <summary>
	/// Size queries take bIncludePadding, and padding is set separately per line and per pixel.
	/// CopyPixels, like SaveToBuffer, takes a raw buffer with a uint byte count.
	/// </summary>
	public interface IImageData : IRootObject
	{
		EnumImageType ImageType { get; }

		EnumColorType GetColorType();

		bool SetColorType(EnumColorType colorType);

		bool IsColorTypeSupported(EnumColorType colorType);

		uint Width { get; }

		uint Height { get; }

		uint PixelCount { get; }

		EnumImageOrientation Orientation { get; }

		uint ImageSize(bool bIncludePadding);

		uint LineSize(bool bIncludePadding);

		uint PixelSize(bool bIncludePadding);

		void SetLinePadding(uint padding);

		uint GetLinePadding();

		void SetPixelPadding(uint padding);

		uint GetPixelPadding();

		void CopyPixels(IntPtr pBuffer, uint size);

		System.Drawing.Bitmap ToBitmap();
	}
	/// <summary>
	/// Derives from ICaptureImage, so a live-view frame also has Close, SaveToFile, thumbnails and
	/// properties, and its Parent() is an ICamera.
	/// </summary>
	public interface ILiveViewImage : ICaptureImage
	{
		bool CropMatchesCurrentCameraCrop();
	}
	public interface ICameraList : IObjectList<ICamera>, IChildObject<ICaptureProvider>
	{
		ICamera GetCamera(uint cameraID);
	}
	/// <summary>
	/// Offers two image paths: capture (StartCapture, ShutterRelease, GetNextCaptureImage and the
	/// capture queue with its size limits) and live view (StartLiveView, GetNextLiveViewImage). It
	/// is also an IProgressSource.
	/// </summary>
	public interface ICamera : ICaptureObject, IProgressSource, IChildObject<ICaptureProvider>
	{
		bool IsAvailable();

		void Open();

		void Close();

		bool IsOpen();

		bool IsConnected();

		void StartCapture();

		void PauseCapture(bool bPauseTransfer);

		void StopCapture(bool bWaitOnPending);

		bool IsCapturing();

		bool IsCapturingPaused();

		uint PendingImageCount();

		void ShutterRelease();

		ICaptureImage GetNextCaptureImage();

		uint GetMaxCaptureQueueSize();

		void SetMaxCaptureQueueSize(uint max);

		ICaptureImageList GetCaptureImageQueue();

		void SetImageMemoryManager(ICaptureImageMemoryManager memoryManager);

		void RestoreDefault(EnumCameraRestore select);

		bool SaveDeviceLog(string fileName, uint which);

		bool SaveDeviceLog(string fileName);

		void StartLiveView();

		void PauseLiveView();

		void StopLiveView();

		EnumLiveViewState LiveViewState();

		void LiveViewEnable(bool bEnable);

		bool IsLiveViewEnabled();

		ILiveViewImage GetNextLiveViewImage();
	}
	public interface ICaptureProvider : ICaptureObject, IChildObject<ICaptureCore>
	{
		bool IsAvailable();

		ICameraList GetCameraList();

		ICamera GetCamera(uint cameraID);
	}
	public interface ICaptureProviderList : IObjectList<ICaptureProvider>, IChildObject<ICaptureCore>
	{
	}
	/// <summary>
	/// Copy stands form a branch parallel to cameras: ICaptureCore, then ICopyStandProviderList,
	/// then ICopyStandProvider, which owns both its ICopyStandList and each ICopyStand as parent.
	/// </summary>
	public interface ICopyStand : ICaptureObject, IChildObject<ICopyStandProvider>
	{
		void Open();

		void Close();

		bool IsOpen();

		bool IsConnected();
	}
	public interface ICopyStandList : IObjectList<ICopyStand>, IChildObject<ICopyStandProvider>
	{
		ICopyStand GetCopyStand(uint copyStandID);
	}
	public interface ICopyStandProvider : ICaptureObject, IChildObject<ICaptureCore>
	{
		ICopyStandList GetCopyStandList();

		ICopyStand GetCopyStand(uint copyStandID);
	}
	public interface ICopyStandProviderList : IObjectList<ICopyStandProvider>, IChildObject<ICaptureCore>
	{
	}
	/// <summary>
	/// Size = 192 fixes the struct at 192 bytes even though its only field is one 8-byte long, so
	/// managed code sees an opaque block with no readable members.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 192), NativeCppClass]
	internal struct EventReceiverNative
	{
		private long storage;

	}
	public interface IEventReceiver
	{
		void OnEvent(IEventObject eventObj, IntPtr pContext);

		/// <summary>
		/// Declared inside IEventReceiver, so it is named IEventReceiver.SourceEventHandler
		/// wherever it is used, as in IEventSource.OnEvent.
		/// </summary>
		public delegate void SourceEventHandler(object sender, ICaptureCoreEventArgs e);
	}
	/// <summary>
	/// Two delivery routes exist. Receiver objects are added with AddReceiver, optionally limited
	/// to one eventID and always paired with a context pointer; the other route is the OnEvent
	/// event. The RemoveReceiver overloads take the same parameters as the AddReceiver overloads.
	/// </summary>
	public interface IEventSource : IRootObject
	{
		event IEventReceiver.SourceEventHandler OnEvent;
		/// <summary>
		/// SpecialName and the raise_ prefix mark this as OnEvent's raise method. C# has no
		/// raise-accessor syntax, so it appears here as an ordinary method.
		/// </summary>
		[SpecialName]
		void raise_OnEvent(object sender, ICaptureCoreEventArgs e);

		void AddReceiver(uint eventID, IEventReceiver receiver, IntPtr pContext);

		void AddReceiver(IEventReceiver receiver, IntPtr pContext);

		void RemoveReceiver(uint eventID, IEventReceiver receiver, IntPtr pContext);

		void RemoveReceiver(IEventReceiver receiver, IntPtr pContext);
	}
	/// <summary>
	/// Its parent is the IEventSource that produced it, so a receiver can reach the sender through
	/// Parent().
	/// </summary>
	public interface IEventObject : IChildObject<IEventSource>
	{
		uint Id { get; }

		uint NumberOfArguments { get; }

		IEventArgument Argument(uint index);
	}
	public interface IEventArgument : IValueRead
	{
	}
	public interface IProgressSource : IRootObject
	{
		IProgressStatus GetProgress();
	}
	public interface IErrorObject : IChildObject<IErrorSource>
	{
		uint Type { get; }

		uint Number { get; }

		string TypeName { get; }

		string Description { get; }

		string Detail { get; }
	}
	public interface IErrorSource : IRootObject
	{
		IErrorObject GetError();
	}
	/// <summary>
	/// Navigation is by element, not position: Next and Previous take an element of the list, and
	/// Insert places item before another element. Only non-generic IEnumerable is implemented, so
	/// foreach yields object and a typed loop variable casts each element.
	/// </summary>
	public interface IObjectList<ItemType> : IRootObject, IEnumerable
	{
		EnumListAccess GetAccess();

		bool HasAccess(EnumListAccess access);

		ItemType First();

		ItemType Last();

		ItemType Next(ItemType index);

		ItemType Previous(ItemType index);

		uint Size();

		bool IsEmpty();

		bool Insert(ItemType item, ItemType before);

		bool Remove(ItemType item);

		void Clear();
	}
	public interface IProgressStatus : IChildObject<IProgressSource>
	{
		uint Id { get; }

		uint Instance { get; }

		string Description { get; }

		string Detail { get; }

		string Unit { get; }

		ulong Current { get; }

		ulong End { get; }

		double Percent { get; }

		uint ElapsedTime { get; }

		bool IsDone();

		bool IsCancelled();

		bool CanCancel();

		void Cancel();
	}
	/// <summary>
	/// Writable through IValueWrite, with IsReadOnly reporting whether it can be set. Its
	/// descriptor from GetSettingDescriptor reports this property as Parent. StepAdjust takes a
	/// signed step whose limits come from StepAdjustMininum and StepAdjustMaximum.
	/// </summary>
	public interface IProperty : IValueWrite, IChildObject<ICaptureObject>
	{
		uint Id { get; }

		string Name { get; }

		string Unit { get; }

		string Description { get; }

		string Group { get; }

		uint DisplayIndex { get; }

		EnumPropertyUserLevel UserLevel { get; }

		string NameEx(EnumCaptureCoreName which);

		bool IsDisabled();

		bool IsDefaultValue();

		void RestoreDefault();

		void Refresh();

		bool IsStepAdjustSupported();

		void StepAdjust(int value);

		int StepAdjustMininum();

		int StepAdjustMaximum();

		void Dump();

		ISettingDescriptor GetSettingDescriptor();
	}
	public interface IPropertyList : IObjectList<IProperty>, IChildObject<ICaptureObject>
	{
		IProperty GetProperty(uint propertyID);

		void RestoreDefault();

		void Refresh();

		void Dump();
	}
	/// <summary>
	/// Responses travel as int. ChoiceResponse and ChoiceText take an index among NumberOfChoices
	/// entries. SetResponse has a one-argument form and a form with bApply, alongside a separate
	/// ApplyResponse and IsResponseApplied.
	/// </summary>
	public interface IQueryEvent : IEventObject
	{
		string Title { get; }

		string Message { get; }

		uint NumberOfChoices { get; }

		int ChoiceResponse(uint index);

		string ChoiceText(uint index);

		int GetResponse();

		void SetResponse(int response, bool bApply);

		void SetResponse(int response);

		void ApplyResponse();

		bool IsResponseApplied();
	}
	/// <summary>
	/// Each optional part pairs a check with its accessors: HasDefault with Default, HasRange with
	/// RangeMinimum and RangeMaximum, and HasValueList with GetValueList. ValidateValue accepts any
	/// IValueRead, including a property or a setting value.
	/// </summary>
	public interface ISettingDescriptor : IChildObject<IProperty>
	{
		EnumValueType ValueType { get; }

		bool HasDefault();

		ISettingValue Default();

		bool HasRange();

		ISettingValue RangeMinimum();

		ISettingValue RangeMaximum();

		bool HasValueList();

		bool IsValueListSelectOnly();

		ISettingValueList GetValueList();

		void ValidateValue(IValueRead value);
	}
	public interface ISettingValue : IValueRead
	{
	}
	public interface ISettingValueList : IObjectList<ISettingValue>, IChildObject<ISettingDescriptor>
	{
		EnumValueType ValueType { get; }
	}
	/// <summary>
	/// Values are read either through GetValue overloads chosen by the out parameter's type or
	/// through named GetValueX methods. Ordering is available both through IComparable and through
	/// Compare with a typed IValueRead argument.
	/// </summary>
	public interface IValueRead : IRootObject, IComparable
	{
		EnumValueType ValueType { get; }

		bool IsUndefined();

		void GetValue(out ColorARGBFloat value);

		void GetValue(out ColorARGB value);

		void GetValue(out ColorRGBFloat value);

		void GetValue(out ColorRGB value);

		void GetValue(out System.Drawing.RectangleF value);

		void GetValue(out System.Drawing.Rectangle value);

		void GetValue(out System.Drawing.SizeF value);

		void GetValue(out System.Drawing.Size value);

		void GetValue(out System.Drawing.PointF value);

		void GetValue(out System.Drawing.Point value);

		void GetValue(out string value);

		void GetValue(out double value);

		void GetValue(out ulong value);

		void GetValue(out long value);

		void GetValue(out uint value);

		void GetValue(out int value);

		void GetValue(out bool value);

		bool GetValueBool();

		int GetValueInt32();

		uint GetValueUInt32();

		long GetValueInt64();

		ulong GetValueUInt64();

		double GetValueFloat64();

		string GetValueString();

		int GetValueEnum();

		System.Drawing.Point GetValuePoint();

		System.Drawing.PointF GetValuePointFloat();

		System.Drawing.Size GetValueArea();

		System.Drawing.SizeF GetValueAreaFloat();

		System.Drawing.Rectangle GetValueRect();

		System.Drawing.RectangleF GetValueRectFloat();

		ColorRGB GetValueColorRGB();

		ColorRGBFloat GetValueColorRGBFloat();

		ColorARGB GetValueColorARGB();

		ColorARGBFloat GetValueColorARGBFloat();

		int Compare(IValueRead otherValue);

		uint IconId();
	}
	/// <summary>
	/// Mirrors IValueRead's two styles for writing. SetValue(IValueRead) takes its value from
	/// another value object, such as the ISettingValue returned by a descriptor's Default().
	/// </summary>
	public interface IValueWrite : IValueRead
	{
		void SetValue(IValueRead value);

		void SetValue(ColorARGBFloat value);

		void SetValue(ColorARGB value);

		void SetValue(ColorRGBFloat value);

		void SetValue(ColorRGB value);

		void SetValue(System.Drawing.RectangleF value);

		void SetValue(System.Drawing.Rectangle value);

		void SetValue(System.Drawing.SizeF value);

		void SetValue(System.Drawing.Size value);

		void SetValue(System.Drawing.PointF value);

		void SetValue(System.Drawing.Point value);

		void SetValue(string value);

		void SetValue(double value);

		void SetValue(ulong value);

		void SetValue(long value);

		void SetValue(uint value);

		void SetValue(int value);

		void SetValue(bool value);

		void SetValueBool(bool value);

		void SetValueInt32(int value);

		void SetValueUInt32(uint value);

		void SetValueInt64(long value);

		void SetValueUInt64(ulong value);

		void SetValueFloat64(double value);

		void SetValueString(string value);

		void SetValueEnum(int value);

		void SetValuePoint(System.Drawing.Point value);

		void SetValuePointFloat(System.Drawing.PointF value);

		void SetValueArea(System.Drawing.Size value);

		void SetValueAreaFloat(System.Drawing.SizeF value);

		void SetValueRect(System.Drawing.Rectangle value);

		void SetValueRectFloat(System.Drawing.RectangleF value);

		void SetValueColorRGB(ColorRGB value);

		void SetValueColorRGBFloat(ColorRGBFloat value);

		void SetValueColorARGB(ColorARGB value);

		void SetValueColorARGBFloat(ColorARGBFloat value);

		bool IsReadOnly();
	}
}
namespace BriviVel.CaptureCore.Internal
{
	/// <summary>
	/// Each Internal struct is an opaque native state block with one private long and a fixed Size.
	/// Embedding one reserves that many bytes, and changing Size changes the size of anything that
	/// contains it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 208), NativeCppClass]
	internal struct JobQueueState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 208), NativeCppClass]
	internal struct AcquisitionState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 224), NativeCppClass]
	internal struct ExposureSettingsState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 208), NativeCppClass]
	internal struct CapabilityCacheState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 224), NativeCppClass]
	internal struct CameraSessionState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 208), NativeCppClass]
	internal struct ImageMetadataState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 224), NativeCppClass]
	internal struct GainSettingsState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 208), NativeCppClass]
	internal struct HistogramState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 224), NativeCppClass]
	internal struct ImageTransferState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 208), NativeCppClass]
	internal struct KeyValueStoreState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 224), NativeCppClass]
	internal struct LensDataState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 208), NativeCppClass]
	internal struct MemoryPoolState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 224), NativeCppClass]
	internal struct NotificationQueueState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 208), NativeCppClass]
	internal struct PropertyCacheState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 224), NativeCppClass]
	internal struct ProgressTrackerState
	{
		private long storage;
	}
	[StructLayout(LayoutKind.Sequential, Size = 224), NativeCppClass]
	internal struct CaptureSessionState
	{
		private long storage;

	}
	[StructLayout(LayoutKind.Sequential, Size = 176), NativeCppClass]
	internal struct BaseEventReceiver
	{
		private long storage;

	}
	/// <summary>
	/// At 24 bytes this is the smallest block here, against 176 to 224 bytes for most of the
	/// others.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24), NativeCppClass]
	internal struct BaseObjPtr
	{
		private long storage;

	}
	/// <summary>
	/// Choice and ResponseObject are nested type declarations, not fields, so they add nothing to
	/// BaseQueryEvent's 416 bytes; they have their own sizes of 16 and 192 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 416), NativeCppClass]
	internal struct BaseQueryEvent
	{
		private long storage;
		[StructLayout(LayoutKind.Sequential, Size = 16), NativeCppClass]
		internal struct Choice
		{
			private long storage;

		}
		[StructLayout(LayoutKind.Sequential, Size = 192), NativeCppClass]
		internal struct ResponseObject
		{
			private long storage;

		}
	}
	[StructLayout(LayoutKind.Sequential, Size = 224), NativeCppClass]
	internal struct ClockTimingState
	{
		private long storage;

	}
	[StructLayout(LayoutKind.Sequential, Size = 224), NativeCppClass]
	internal struct ThumbnailCacheState
	{
		private long storage;

	}
	/// <summary>
	/// Same 224-byte opaque layout as ClockTimingState and ThumbnailCacheState, with nothing
	/// readable beyond its single long.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 224), NativeCppClass]
	internal struct LiveViewSessionState
	{
		private long storage;

	}
}

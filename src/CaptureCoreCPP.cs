/*
 * Declares fixed-size managed views of native C++ and Windows types, plus the public enums of the
 * capture core: camera capabilities, events, orientation modes, progress reports, properties,
 * restore targets, camera types, error codes, id categories, names and image capabilities. Each
 * struct gets its byte size only from its StructLayout Size and declares a single private field,
 * so managed code can hold, copy, embed or point to such a value but cannot read its members.
 * Nested structs are separate types, not fields, so they add nothing to the size of the struct
 * that encloses them. The enums contain no logic; their assigned numbers are the integers the
 * members carry, so renumbering a member changes the value it passes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CrtImplementationDetails;
using BriviVel.CaptureCore;

/// <summary>
/// Occupies 64 bytes, yet only the first eight are a named field; the rest exist only through the
/// Size value, and the nested 32-byte EHParameters does not count toward them.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct EHExceptionRecord
{
	/// <summary>
	/// Private and never assigned in this code, so the contents can only arrive by copying a whole
	/// value.
	/// </summary>
	private long value;

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	[CLSCompliant(false)]
	public struct EHParameters
	{
		private long value;
	}
}

/// <summary>
/// Four bytes, exactly the size of its one int field, so Size adds no unnamed bytes here;
/// HINSTANCE__ and HWND__ below have the same shape.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HDC__
{
	private int value;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HINSTANCE__
{
	private int value;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HWND__
{
	private int value;
}

/// <summary>
/// Eight bytes, exactly one long, so the whole value is its single field; ICorRuntimeHost and
/// IUnknown below match it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICLRRuntimeHost
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICorRuntimeHost
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IUnknown
{
	private long value;
}

/// <summary>
/// Sixteen bytes with one long, so eight bytes are reached by no field; _Ctypevec below keeps the
/// same pattern at 32 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _Collvec
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct _Ctypevec
{
	private long value;
}

/// <summary>
/// 44 bytes is a multiple of four but not of eight, which fits its int field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 44)]
[UnsafeValueType]
[NativeCppClass]
internal struct _Cvtvec
{
	private int value;
}

/// <summary>
/// Sixteen bytes; the four nested unions are types declared inside it, not fields, so they do not
/// change that size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct _EVENT_DATA_DESCRIPTOR
{
	private long value;

	/// <summary>
	/// Explicit layout requires every field to carry a FieldOffset, and offset 0 for each is what
	/// lets fields overlap as in a C union.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct EventDataIntUnion
	{
		[FieldOffset(0)]
		private int value;

		/// <summary>
		/// Four bytes although its field is a two-byte short, so the upper two bytes belong to no
		/// field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct EventDataShortField
		{
			private short value;
		}
	}

	/// <summary>
	/// Same shape as EventDataIntUnion: a 4-byte explicit union with an int at offset 0 and a
	/// nested 4-byte struct holding a short.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct EventDataSizeUnion
	{
		[FieldOffset(0)]
		private int value;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct EventDataSizeShortField
		{
			private short value;
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct EventDataTypeUnion
	{
		[FieldOffset(0)]
		private int value;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct EventDataTypeShortField
		{
			private short value;
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct EventDataFlagsUnion
	{
		[FieldOffset(0)]
		private int value;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct EventDataFlagsShortField
		{
			private short value;
		}
	}
}

/// <summary>
/// Sixteen bytes with one long field; _EXCEPTION_POINTERS below has the same size and field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct _EVENT_DESCRIPTOR
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
	private long value;
}

/// <summary>
/// Sixteen bytes built on an int field, so twelve bytes have no name; __s_GUID further down has the
/// identical layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct _GUID
{
	private int value;
}

/// <summary>
/// Eight bytes over a four-byte int field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _Mbstatet
{
	private int value;
}

/// <summary>
/// 24 bytes over one long, leaving sixteen unnamed bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct _SECURITY_ATTRIBUTES
{
	private long value;
}

/// <summary>
/// 72 bytes, of which only the first eight are a field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct _TP_CALLBACK_ENVIRON_V3
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __crt_locale_data_public
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __crt_locale_pointers
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct __s_GUID
{
	private int value;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __std_exception_data
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct __std_type_info_data
{
	private long value;
}

/// <summary>
/// Eight bytes, exactly one long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _iobuf
{
	private long value;
}

/// <summary>
/// Eight bytes over an int, while _lldiv_t below uses sixteen bytes over a long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _ldiv_t
{
	private int value;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct _lldiv_t
{
	private long value;
}

/// <summary>
/// 36 bytes over an int; _s__RTTIBaseClassDescriptor2 and _s__RTTICompleteObjectLocator2 share this
/// size, while the hierarchy descriptor is 20 and _s__ThrowInfo is 28.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
internal struct _s__CatchableType
{
	private int value;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
internal struct _s__RTTIBaseClassDescriptor2
{
	private int value;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor
{
	private int value;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
	private int value;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
	private int value;
}

/// <summary>
/// 48 bytes over a long field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[UnsafeValueType]
[NativeCppClass]
internal struct _stat64i32
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct _timespec64
{
	private long value;
}

/// <summary>
/// Eight bytes, one long, with no unnamed space.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OpaqueHandle
{
	private long value;
}

/// <summary>
/// 152 bytes, the largest type here apart from CaptureCoreMemMgrNative; only eight are a field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 152)]
[NativeCppClass]
internal struct lconv
{
	private long value;
}

/// <summary>
/// 48 bytes over one long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct tagMSG
{
	private long value;
}

/// <summary>
/// 24 bytes; the two nested 24-byte unions mirror each other and, being types rather than fields,
/// do not overlap its storage.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct tagPROPVARIANT
{
	private long value;

	/// <summary>
	/// All 24 bytes are shared storage with one long at offset 0, and the nested struct and its
	/// 16-byte blob repeat that pattern one level down.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 24)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct PropVariantValueUnion
	{
		[FieldOffset(0)]
		private long value;

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct PropVariantValueStruct
		{
			private long value;

			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[NativeCppClass]
			internal struct PropVariantValueBlob
			{
				[FieldOffset(0)]
				private long value;
			}
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 24)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct PropVariantAltUnion
	{
		[FieldOffset(0)]
		private long value;

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct PropVariantAltStruct
		{
			private long value;

			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[NativeCppClass]
			internal struct PropVariantAltBlob
			{
				[FieldOffset(0)]
				private long value;
			}
		}
	}
}

/// <summary>
/// Sixteen bytes over an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
[NativeCppClass]
internal struct tagRECT
{
	private int value;
}

/// <summary>
/// 56 bytes over an int.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 56)]
[UnsafeValueType]
[NativeCppClass]
internal struct tagTEXTMETRICA
{
	private int value;
}

/// <summary>
/// Same 24-byte outline as tagPROPVARIANT, with one more nested 16-byte record under each blob.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct tagVARIANT
{
	private long value;

	[StructLayout(LayoutKind.Explicit, Size = 24)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct VariantValueUnion
	{
		[FieldOffset(0)]
		private long value;

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct VariantValueStruct
		{
			private long value;

			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[NativeCppClass]
			internal struct VariantValueBlob
			{
				[FieldOffset(0)]
				private long value;

				[StructLayout(LayoutKind.Sequential, Size = 16)]
				[NativeCppClass]
				internal struct VariantValueRecord
				{
					private long value;
				}
			}
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 24)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct VariantAltUnion
	{
		[FieldOffset(0)]
		private long value;

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct VariantAltStruct
		{
			private long value;

			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[NativeCppClass]
			internal struct VariantAltBlob
			{
				[FieldOffset(0)]
				private long value;

				[StructLayout(LayoutKind.Sequential, Size = 16)]
				[NativeCppClass]
				internal struct VariantAltRecord
				{
					private long value;
				}
			}
		}
	}
}

/// <summary>
/// 36 bytes, a multiple of four, over an int field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
internal struct tm
{
	private int value;
}

/// <summary>
/// 24 bytes over a long.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[UnsafeValueType]
[NativeCppClass]
internal struct type_info
{
	private long value;
}

namespace CrtImplementationDetails
{
	/// <summary>
	/// Eight bytes, one long, so the value is entirely its field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct LanguageSupport
	{
		private long value;
	}
}

namespace BriviVel.CaptureCore
{
	/// <summary>
	/// 176 bytes, of which managed code sees only the first eight as a field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 176)]
	[NativeCppClass]
	internal struct CaptureCoreMemMgrNative
	{
		private long value;
	}

	/// <summary>
	/// Capture is 26345482 and each member after it adds one, so SaveDeviceLog is 26345491;
	/// LiveView skips to 26345522. Undefined is 0, the default for a new value of this type.
	/// </summary>
	public enum EnumCameraCapabilityId
	{
		kCameraCapability_Undefined,
		kCameraCapability_Capture = 26345482,
		kCameraCapability_PauseCapture,
		kCameraCapability_PauseCaptureAndTransfer,
		kCameraCapability_WaitOnPending,
		kCameraCapability_PendingImageCount,
		kCameraCapability_ShutterRelease,
		kCameraCapability_ImageMemoryManager,
		kCameraCapability_MaxCaptureQueueSize,
		kCameraCapability_RestoreDefault,
		kCameraCapability_SaveDeviceLog,
		kCameraCapability_LiveView = 26345522
	}

	/// <summary>
	/// CameraDisconnected is 6684874 and the rest count up by one, ending with LiveViewPaused at
	/// 6684883; Undefined stays 0.
	/// </summary>
	public enum EnumCameraEventId
	{
		kCameraEvent_Undefined,
		kCameraEvent_CameraDisconnected = 6684874,
		kCameraEvent_ImageReceived,
		kCameraEvent_PendingImageCountChange,
		kCameraEvent_CapturingStarted,
		kCameraEvent_CapturingStopped,
		kCameraEvent_NewLiveViewImage,
		kCameraEvent_CapturingPaused,
		kCameraEvent_LiveViewStarted,
		kCameraEvent_LiveViewStopped,
		kCameraEvent_LiveViewPaused
	}

	/// <summary>
	/// Fixed angles equal their degrees, so kCameraOrientationMode_90 converts to 90. Both special
	/// modes are negative so they cannot collide with an angle, and Auto (-2) is declared after
	/// Undefined (-1) although it is smaller.
	/// </summary>
	public enum EnumCameraOrientationMode
	{
		kCameraOrientationMode_Undefined = -1,
		kCameraOrientationMode_Auto = -2,
		kCameraOrientationMode_0 = 0,
		kCameraOrientationMode_90 = 90,
		kCameraOrientationMode_180 = 180,
		kCameraOrientationMode_270 = 270
	}

	/// <summary>
	/// ImageTransfer is 13238273 and Open follows at 13238274.
	/// </summary>
	public enum EnumCameraProgressId
	{
		kCameraProgress_Undefined,
		kCameraProgress_ImageTransfer = 13238273,
		kCameraProgress_Open
	}

	/// <summary>
	/// Members count up by one from each explicit value, so ManufacturerName is 19791873 and
	/// StaticIPName 19791889, with 19791890 and 19791891 left unused before NumberOfImagesTaken.
	/// </summary>
	public enum EnumCameraPropertyId
	{
		kCameraProperty_Undefined,
		kCameraProperty_ManufacturerName = 19791873,
		kCameraProperty_Model,
		kCameraProperty_SerialNumber,
		kCameraProperty_FirmwareVersion,
		kCameraProperty_Description,
		kCameraProperty_Type,
		kCameraProperty_TetherConnection,
		kCameraProperty_UniformDeviceName,
		kCameraProperty_UserDeviceName,
		kCameraProperty_MaxTransferSpeed,
		kCameraProperty_RemoteConnection,
		kCameraProperty_ConnectionPassword,
		kCameraProperty_IPHostname,
		kCameraProperty_IPAddress,
		kCameraProperty_IPConnectionPort,
		kCameraProperty_StaticIPDevice,
		kCameraProperty_StaticIPName,
		kCameraProperty_NumberOfImagesTaken = 19791892,
		kCameraProperty_BatteryRemaining,
		kCameraProperty_BatteryState,
		kCameraProperty_HostMaxCaptureQueueSize = 19791962,
		kCameraProperty_HostStorageCapacity,
		kCameraProperty_ImageSize = 19791974,
		kCameraProperty_ImageArea,
		kCameraProperty_WhiteBalanceMode,
		kCameraProperty_WhiteBalance,
		kCameraProperty_WhiteBalanceCustom1,
		kCameraProperty_WhiteBalanceCustom2,
		kCameraProperty_WhiteBalanceCustom3,
		kCameraProperty_FileFormat,
		kCameraProperty_ImageCompression,
		kCameraProperty_ImageMaximumSize = 19791986,
		kCameraProperty_ImageTypicalSize,
		kCameraProperty_ThumbnailMaxDimension = 19791992,
		kCameraProperty_ImageCapacityNumber,
		kCameraProperty_DigitalZoom = 19792002,
		kCameraProperty_Contrast,
		kCameraProperty_Sharpness,
		kCameraProperty_EffectMode,
		kCameraProperty_Copyright = 19792062,
		kCameraProperty_Artist,
		kCameraProperty_ExposureISO = 19792072,
		kCameraProperty_ShutterSpeed,
		kCameraProperty_Aperture,
		kCameraProperty_ExposureBias,
		kCameraProperty_ExposureMode,
		kCameraProperty_ExposureStep,
		kCameraProperty_ExposureProgram,
		kCameraProperty_ExposureMeteringMode,
		kCameraProperty_ExposureMeterValue,
		kCameraProperty_CameraOrientationMode = 19792082,
		kCameraProperty_FlashMode = 19792092,
		kCameraProperty_MirrorUp,
		kCameraProperty_AutoFocusMode,
		kCameraProperty_DriveMode,
		kCameraProperty_ShutterMode,
		kCameraProperty_FocusMode,
		kCameraProperty_FunctionalMode,
		kCameraProperty_ShutterType,
		kCameraProperty_AutoFocusDriveMode,
		kCameraProperty_FocusAdjustDiscrete = 19792102,
		kCameraProperty_FocusAdjustContinuous,
		kCameraProperty_FocusDistance,
		kCameraProperty_FocusIndicator,
		kCameraProperty_AutoFocusRequest,
		kCameraProperty_FocusDriveRequest,
		kCameraProperty_FocusDriveEncoderTarget,
		kCameraProperty_FocusDriveDistanceTarget,
		kCameraProperty_FocusEncoderCurrent,
		/// <summary>
		/// Aliases FocusDistance, so both names carry 19792104; parsing either name yields that
		/// value, but formatting 19792104 may print either name.
		/// </summary>
		kCameraProperty_FocusDistanceCurrent = kCameraProperty_FocusDistance,
		/// <summary>
		/// Must stay explicit: without it the count would continue from the alias above and give
		/// 19792105, the same value as FocusIndicator.
		/// </summary>
		kCameraProperty_AEOrder = 19792112,
		kCameraProperty_AERangeISO,
		kCameraProperty_AERangeShutterSpeed,
		kCameraProperty_AERangeAperture,
		kCameraProperty_CaptureDelay = 19792122,
		kCameraProperty_BurstInterval,
		kCameraProperty_BurstNumber,
		kCameraProperty_TimelapseInterval,
		kCameraProperty_TimelapseNumber,
		kCameraProperty_BodyManufacturer = 19792152,
		kCameraProperty_BodyModel,
		kCameraProperty_BodySerialNumber,
		kCameraProperty_BodyFirmwareVersion,
		kCameraProperty_LensManufacturer = 19792162,
		kCameraProperty_LensModel,
		kCameraProperty_LensSerialNumber,
		kCameraProperty_LensFirmwareVersion,
		kCameraProperty_LensFocalLength,
		kCameraProperty_LensFilter,
		kCameraProperty_LensExtension,
		kCameraProperty_LensCenterOffset,
		kCameraProperty_Language = 19792172,
		kCameraProperty_RemoteLanguage,
		kCameraProperty_DateTime,
		kCameraProperty_DisplayBrightness = 19792182,
		kCameraProperty_DisplaySleep,
		kCameraProperty_DeviceSleep,
		kCameraProperty_ViewFinderManufacturer = 19792252,
		kCameraProperty_ViewFinderModel,
		kCameraProperty_ViewFinderSerialNumber,
		kCameraProperty_ViewFinderFirmwareVersion,
		kCameraProperty_LensAccessoryManufacturer = 19792262,
		kCameraProperty_LensAccessoryModel,
		kCameraProperty_LensAccessorySerialNumber,
		kCameraProperty_LensAccessoryFirmwareVersion,
		/// <summary>
		/// The live-view range starts at 19792422; Quality restarts at 19792432 and
		/// FocusMeterEnable at 19792452, leaving gaps between the groups.
		/// </summary>
		kCameraProperty_LiveViewSourceArea = 19792422,
		kCameraProperty_LiveViewCrop,
		kCameraProperty_LiveViewPreferredDimension,
		kCameraProperty_LiveViewEnableScaling,
		kCameraProperty_LiveViewQuality = 19792432,
		kCameraProperty_LiveViewLightness,
		kCameraProperty_LiveViewEnableColor,
		kCameraProperty_LiveViewWhiteBalance,
		kCameraProperty_LiveViewWhiteBalancePoint,
		kCameraProperty_LiveViewDepthOfField,
		kCameraProperty_LiveViewFocusMeterEnable = 19792452,
		kCameraProperty_LiveViewFocusMeterArea,
		kCameraProperty_LiveViewFocusMeterCenter,
		kCameraProperty_LiveViewAutoFocusEnable,
		kCameraProperty_LiveViewAutoFocusMode,
		kCameraProperty_LiveViewAutoFocusIndicator,
		kCameraProperty_LiveViewAFTestEnable
	}

	/// <summary>
	/// All is 0, so a default value selects the first member rather than any undefined one.
	/// </summary>
	public enum EnumCameraRestore
	{
		kCameraRestore_All,
		kCameraRestore_DigitalBack,
		kCameraRestore_Camera
	}

	/// <summary>
	/// Undefined is 0, DB 1, DSLR 2.
	/// </summary>
	public enum EnumCameraType
	{
		kCameraType_Undefined,
		kCameraType_DB,
		kCameraType_DSLR
	}

	/// <summary>
	/// No member is 0, so default(EnumCaptureCoreError) has no name. Codes group by hundreds: 1–7
	/// from InvalidParameter to InvalidSyntax, 100–112, 201–207, then 1000 and 1010–1014.
	/// </summary>
	public enum EnumCaptureCoreError
	{
		kCaptureCoreError_InvalidParameter = 1,
		kCaptureCoreError_InvalidType,
		kCaptureCoreError_InvalidData,
		kCaptureCoreError_OutOfRange,
		kCaptureCoreError_InvalidSize,
		kCaptureCoreError_InvalidIndex,
		kCaptureCoreError_InvalidSyntax,
		kCaptureCoreError_NotImplemented = 100,
		kCaptureCoreError_InvalidRequest,
		kCaptureCoreError_InvalidState,
		kCaptureCoreError_NotSupported,
		kCaptureCoreError_NotAvailable,
		kCaptureCoreError_NotInitialized,
		kCaptureCoreError_AlreadyInitialized,
		kCaptureCoreError_NotOpen,
		kCaptureCoreError_AlreadyOpen,
		kCaptureCoreError_AccessDenied,
		kCaptureCoreError_AccessDeniedWrite,
		kCaptureCoreError_AccessDeniedRead,
		kCaptureCoreError_NotConnected,
		kCaptureCoreError_NotEnoughMemory = 201,
		kCaptureCoreError_UnexpectedError,
		kCaptureCoreError_UnexpectedException,
		kCaptureCoreError_UnexpectedResult,
		kCaptureCoreError_LimitExceeded,
		kCaptureCoreError_NotFound,
		kCaptureCoreError_Timeout,
		kCaptureCoreError_UnspecifiedError = 1000,
		kCaptureCoreError_CameraNotConnected = 1010,
		kCaptureCoreError_CameraNotFound,
		kCaptureCoreError_ConnectionRejected,
		kCaptureCoreError_ConnectionLimitReached,
		kCaptureCoreError_InvalidAuthentication
	}

	/// <summary>
	/// The hundreds digit separates the kinds of id: events 1xx, progress 2xx, properties 3xx,
	/// capabilities 4xx. The IxdeVik entries add 1000 to their counterparts, for example 1302 pairs
	/// with CameraProperty at 302.
	/// </summary>
	public enum EnumCaptureCoreIdCategory
	{
		kCaptureCoreIdCategory_CaptureObjectEvent = 100,
		kCaptureCoreIdCategory_CaptureProviderEvent = 101,
		kCaptureCoreIdCategory_CameraEvent = 102,
		kCaptureCoreIdCategory_CopyStandProviderEvent = 111,
		kCaptureCoreIdCategory_CopyStandEvent = 112,
		kCaptureCoreIdCategory_CameraProgress = 202,
		kCaptureCoreIdCategory_CaptureProviderProperty = 301,
		kCaptureCoreIdCategory_CameraProperty = 302,
		kCaptureCoreIdCategory_CaptureImageProperty = 303,
		kCaptureCoreIdCategory_LiveViewImageProperty = 304,
		kCaptureCoreIdCategory_CopyStandProviderProperty = 311,
		kCaptureCoreIdCategory_CopyStandProperty = 312,
		kCaptureCoreIdCategory_CaptureProviderCapability = 401,
		kCaptureCoreIdCategory_CameraCapability = 402,
		kCaptureCoreIdCategory_CaptureImageCapability = 403,
		kCaptureCoreIdCategory_CopyStandProviderCapability = 411,
		kCaptureCoreIdCategory_CopyStandCapability = 412,
		kCaptureCoreIdCategory_IxdeVikCameraEvent = 1102,
		kCaptureCoreIdCategory_IxdeVikCameraProperty = 1302,
		kCaptureCoreIdCategory_IxdeVikCaptureImageProperty,
		kCaptureCoreIdCategory_IxdeVikLiveViewImageProperty,
		kCaptureCoreIdCategory_IxdeVikCameraCapability = 1402
	}

	/// <summary>
	/// Counting starts at 1, so Vendor is 1, Short 2 and Long 3, and 0 has no name.
	/// </summary>
	public enum EnumCaptureCoreName
	{
		kCaptureCoreName_Vendor = 1,
		kCaptureCoreName_Short,
		kCaptureCoreName_Long
	}

	/// <summary>
	/// Thumbnail is 26411018 and is the only member besides Undefined at 0.
	/// </summary>
	public enum EnumCaptureImageCapabilityId
	{
		kCaptureImageCapability_Undefined,
		kCaptureImageCapability_Thumbnail = 26411018
	}
}

/*
 * Declares the int-backed enumerations that the capture interfaces use as ids, levels and type
 * tags. They cover property ids for captured and live-view images, property user levels, query
 * responses, tether connection kinds, timescales and value kinds. Several ids carry Obsolete with
 * a message naming a replacement. A member given no explicit value takes the previous member's
 * value plus one, which here fills the single gap between two numbered neighbours.
 */
using System;

namespace BriviVel.CaptureCore
{
	/// <summary>
	/// Every member is non-negative, so casting one to uint, the id type taken by
	/// ICaptureObject.GetProperty, keeps its value unchanged.
	/// </summary>
	public enum EnumIxdeVikCaptureImagePropertyId : int
	{
		kP1CaptureImageProperty_Undefined = 0,
		kP1CaptureImageProperty_HardwareConfig = 85393416,
		kP1CaptureImageProperty_SensorType = 85393418,
		kP1CaptureImageProperty_SensorBaseISO = 85393419,
		kP1CaptureImageProperty_SensorTemperature = 85393420,
		/// <summary>
		/// Obsolete with only a message produces a compiler warning, not an error, so code that
		/// still uses this id keeps building.
		/// </summary>
		[Obsolete("Use kP1CaptureImageProperty_SensorArea")]
		kP1CaptureImageProperty_SensorWidth = 85393428,
		[Obsolete("Use kP1CaptureImageProperty_SensorArea")]
		kP1CaptureImageProperty_SensorHeight = 85393429,
		[Obsolete("Use kP1CaptureImageProperty_SensorActiveRect")]
		kP1CaptureImageProperty_SensorActiveWidth = 85393430,
		[Obsolete("Use kP1CaptureImageProperty_SensorActiveRect")]
		kP1CaptureImageProperty_SensorActiveHeight = 85393431,
		[Obsolete("Use kP1CaptureImageProperty_SensorActiveRect")]
		kP1CaptureImageProperty_SensorActiveXOffset,
		[Obsolete("Use kP1CaptureImageProperty_SensorActiveRect")]
		kP1CaptureImageProperty_SensorActiveYOffset = 85393433,
		kP1CaptureImageProperty_SensorOrientation = 85393434,
		kP1CaptureImageProperty_SensorArea = 85393435,
		kP1CaptureImageProperty_SensorActiveRect = 85393436,
		[Obsolete("Use kP1CaptureImageProperty_SourceArea")]
		kP1CaptureImageProperty_SourceWidth = 85393438,
		[Obsolete("Use kP1CaptureImageProperty_SourceArea")]
		kP1CaptureImageProperty_SourceHeight = 85393439,
		[Obsolete("Use kP1CaptureImageProperty_SourceActiveRect")]
		kP1CaptureImageProperty_SourceActiveWidth = 85393440,
		[Obsolete("Use kP1CaptureImageProperty_SourceActiveRect")]
		kP1CaptureImageProperty_SourceActiveHeight = 85393441,
		[Obsolete("Use kP1CaptureImageProperty_SourceActiveRect")]
		kP1CaptureImageProperty_SourceActiveXOffset,
		[Obsolete("Use kP1CaptureImageProperty_SourceActiveRect")]
		kP1CaptureImageProperty_SourceActiveYOffset = 85393443,
		kP1CaptureImageProperty_SourceOrientation = 85393444,
		kP1CaptureImageProperty_SourceArea = 85393445,
		kP1CaptureImageProperty_SourceActiveRect = 85393446,
		[Obsolete("Use kCaptureImageProperty_WhiteBalance")]
		kP1CaptureImageProperty_WhiteBalanceRed = 85393509,
		[Obsolete("Use kCaptureImageProperty_WhiteBalance")]
		kP1CaptureImageProperty_WhiteBalanceGreen = 85393510,
		[Obsolete("Use kCaptureImageProperty_WhiteBalance")]
		kP1CaptureImageProperty_WhiteBalanceBlue = 85393511,
		[Obsolete("Use kCaptureImageProperty_CameraOrientationMode")]
		kP1CaptureImageProperty_CameraOrientationMode = 85393514,
		kP1CaptureImageProperty_SensorPlus = 85393518,
		kP1CaptureImageProperty_IntegrationTime = 85393608,
		[Obsolete("Use kCaptureImageProperty_WhiteBalanceMode")]
		kP1CaptureImageProperty_WhiteBalanceMode,
		kP1CaptureImageProperty_HardwareGain = 85393610,
		kP1CaptureImageProperty_SoftwareGain = 85393611,
		kP1CaptureImageProperty_PreCompressionGain = 85393612,
		kP1CaptureImageProperty_AdditionalSoftwareGain = 85393613,
		kP1CaptureImageProperty_ProcessingFlags = 85393618,
		kP1CaptureImageProperty_BlackIntegrationTime = 85393658,
		kP1CaptureImageProperty_BlackTemperature = 85393659,
		kP1CaptureImageProperty_BlackTimestamp = 85393660,
		kP1CaptureImageProperty_FmcMode = 85393663,
		kP1CaptureImageProperty_FmcSpeed = 85393664,
		kP1CaptureImageProperty_FmcGsd = 85393665,
		kP1CaptureImageProperty_FmcVerticalShift = 85393666,
		kP1CaptureImageProperty_LensManufacturerId = 85393708,
		kP1CaptureImageProperty_LensModelId = 85393709,
		kP1CaptureImageProperty_LensShutterSerialNumber = 85393710,
		kP1CaptureImageProperty_LensProductionDate = 85393711,
		kP1CaptureImageProperty_LensProductionNote = 85393712,
		kP1CaptureImageProperty_ClockImageCapture = 85403508,
		kP1CaptureImageProperty_ClockImageTransferBegin = 85403509,
		kP1CaptureImageProperty_ClockImageProcessBegin = 85403519,
		kP1CaptureImageProperty_ClockImageProcessBeginStage2 = 85403520,
		kP1CaptureImageProperty_ClockImageProcessBeginStage3 = 85403521,
		kP1CaptureImageProperty_ClockImageReady = 85403529
	}
	/// <summary>
	/// Live-view ids form their own numeric block. The obsolete IntegrationTime here is 85459445
	/// while its suggested replacement is 85393608, so switching to it changes the number used, not
	/// just the name.
	/// </summary>
	public enum EnumIxdeVikLiveViewImagePropertyId : int
	{
		kP1LiveViewImageProperty_Undefined = 0,
		[Obsolete("Use kP1CaptureImageProperty_IntegrationTime")]
		kP1LiveViewImageProperty_IntegrationTime = 85459445,
		kP1LiveViewImageProperty_VerticalDownsample = 85459446,
		kP1LiveViewImageProperty_SmearMeter = 85459448,
		kP1LiveViewImageProperty_OverexposedFlag = 85459449,
		kP1LiveViewImageProperty_DeviceCrop = 85459458,
		kP1LiveViewImageProperty_HistogramIndex = 85459464,
		kP1LiveViewImageProperty_SmearHistogram = 85459465,
		kP1LiveViewImageProperty_ImageHistogramRaw = 85459466,
		kP1LiveViewImageProperty_ImageHistogramClean = 85459467,
		kP1LiveViewImageProperty_AnalogGain = 85459545,
		kP1LiveViewImageProperty_DigitalGainRAW = 85459546,
		kP1LiveViewImageProperty_DigitalGainRGB = 85459547
	}
	/// <summary>
	/// Levels are spaced by ten and rise from Basic to Developer, so a numeric comparison orders
	/// them; IProperty.UserLevel is typed with this enum.
	/// </summary>
	public enum EnumPropertyUserLevel : int
	{
		kPropertyUserLevel_Basic = 0,
		kPropertyUserLevel_Advanced = 10,
		kPropertyUserLevel_Developer = 20
	}
	/// <summary>
	/// IQueryEvent's response methods take and return int, so passing a member of this enum there
	/// needs an explicit cast.
	/// </summary>
	public enum EnumQueryResponse : int
	{
		kQueryResponse_Undefined = 0,
		kQueryResponse_Ok = 1,
		kQueryResponse_Cancel = 2,
		kQueryResponse_Yes = 3,
		kQueryResponse_No = 4,
		kQueryResponse_Retry = 5,
		kQueryResponse_Ignore = 6
	}
	/// <summary>
	/// Values leave gaps (20, 22, 23). An int such as 21 still casts to this type but matches no
	/// name, and Enum.IsDefined reports false for it.
	/// </summary>
	public enum EnumTetherConnection : int
	{
		kTetherConnection_Undefined = 0,
		kTetherConnection_FireWire = 10,
		kTetherConnection_USB = 20,
		kTetherConnection_USB_2 = 22,
		kTetherConnection_USB_3 = 23,
		kTetherConnection_TCPIP = 30,
		kTetherConnection_PTP = 40
	}
	/// <summary>
	/// UTC is 0, so it is the value of default(EnumTimescale) and of any uninitialised field of
	/// this type.
	/// </summary>
	public enum EnumTimescale : int
	{
		kTimescale_UTC = 0,
		kTimescale_GPS = 1
	}
	/// <summary>
	/// This enum tags the kind of value an IValueRead holds. Its names pair with the accessors,
	/// e.g. Area with GetValueArea returning System.Drawing.Size, Rect with GetValueRect returning
	/// Rectangle, and Enum with GetValueEnum returning int.
	/// </summary>
	public enum EnumValueType : int
	{
		kValueType_Undefined = 0,
		kValueType_Bool = 1,
		kValueType_Int32 = 2,
		kValueType_UInt32 = 3,
		kValueType_Int64 = 4,
		kValueType_UInt64 = 5,
		kValueType_Float64 = 6,
		kValueType_String = 7,
		kValueType_Enum = 8,
		kValueType_Point = 9,
		kValueType_PointFloat = 10,
		kValueType_Area = 11,
		kValueType_AreaFloat = 12,
		kValueType_Rect = 13,
		kValueType_RectFloat = 14,
		kValueType_ColorRGB = 15,
		kValueType_ColorRGBFloat = 16,
		kValueType_ColorARGB = 17,
		kValueType_ColorARGBFloat = 18,
		kValueType_Range = 19,
		kValueType_RangeFloat = 20
	}
}

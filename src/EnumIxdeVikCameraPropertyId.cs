/*
 * Defines int identifiers for camera properties under the kP1CameraProperty prefix, each with an
 * explicit value. Sensor and source width, height, offset and white-balance channel members are
 * kept but marked obsolete in favour of area, rectangle and combined members, so older callers
 * still compile, with a warning. The last two members, MinCustomId and MaxCustomId, bound a span
 * of values that have no names of their own.
 */
namespace BriviVel.CaptureCore {
    public enum EnumIxdeVikCameraPropertyId : int {
        /// <summary>
        /// Undefined is 0 and is the default. The explicit values leave gaps; for example, nothing
        /// is 85327890 or 85327891. Casting such a number to this enum still succeeds, but it
        /// yields an unnamed value for which Enum.IsDefined returns false.
        /// </summary>
        kP1CameraProperty_Undefined = 0, kP1CameraProperty_MainCodeVersion = 85327873, kP1CameraProperty_BootCodeVersion = 85327874, kP1CameraProperty_FPGACodeVersion = 85327875, kP1CameraProperty_CPLDCodeVersion = 85327876, kP1CameraProperty_PAVRCodeVersion = 85327877, kP1CameraProperty_UAVRCodeVersion = 85327878, kP1CameraProperty_TGENCodeVersion = 85327879, kP1CameraProperty_HardwareConfig = 85327880, kP1CameraProperty_HardwareRevision = 85327881, kP1CameraProperty_SensorType = 85327882, kP1CameraProperty_SensorBaseISO = 85327883, kP1CameraProperty_SensorTemperature = 85327884, kP1CameraProperty_SensorCalibrated = 85327885, kP1CameraProperty_SensorCalibrationDateTime = 85327886, kP1CameraProperty_SystemSerialNumber = 85327887, kP1CameraProperty_SensorUnitNumber = 85327888, kP1CameraProperty_SensorUnitName = 85327889,


        /// <summary>
        /// This Obsolete attribute binds only to SensorWidth; each following sensor member carries
        /// its own attribute. All of them keep their own values, so an existing number still casts
        /// back to a named member.
        /// </summary>
        [System.Obsolete("Use kP1CameraProperty_SensorArea")]
        kP1CameraProperty_SensorWidth = 85327892, 

        /// <summary>
        /// SensorWidth and SensorHeight both point to SensorArea, so one identifier replaces the
        /// pair.
        /// </summary>
        [System.Obsolete("Use kP1CameraProperty_SensorArea")]
        kP1CameraProperty_SensorHeight = 85327893, 

        /// <summary>
        /// The four active-size and offset members from here on all point to SensorActiveRect, a
        /// single replacement for four separate identifiers.
        /// </summary>
        [System.Obsolete("Use kP1CameraProperty_SensorActiveRect")]
        kP1CameraProperty_SensorActiveWidth = 85327894, 

        [System.Obsolete("Use kP1CameraProperty_SensorActiveRect")]
        kP1CameraProperty_SensorActiveHeight = 85327895, 

        [System.Obsolete("Use kP1CameraProperty_SensorActiveRect")]
        kP1CameraProperty_SensorActiveXOffset = 85327896, 

        [System.Obsolete("Use kP1CameraProperty_SensorActiveRect")]
        kP1CameraProperty_SensorActiveYOffset = 85327897, 

        /// <summary>
        /// No member on this line is obsolete. SensorArea and SensorActiveRect, the targets named
        /// above, are declared after the members they replace and have higher values, which works
        /// because every value is explicit.
        /// </summary>
        kP1CameraProperty_SensorOrientation = 85327898, kP1CameraProperty_SensorArea = 85327899, kP1CameraProperty_SensorActiveRect = 85327900, kP1CameraProperty_SensorPixelPitch = 85327901, 

        /// <summary>
        /// The Source block mirrors the Sensor block. Width and height point to SourceArea, and the
        /// active size and offsets point to SourceActiveRect. Each attribute again covers only the
        /// one member after it.
        /// </summary>
        [System.Obsolete("Use kP1CameraProperty_SourceArea")]
        kP1CameraProperty_SourceWidth = 85327902, 

        [System.Obsolete("Use kP1CameraProperty_SourceArea")]
        kP1CameraProperty_SourceHeight = 85327903, 

        [System.Obsolete("Use kP1CameraProperty_SourceActiveRect")]
        kP1CameraProperty_SourceActiveWidth = 85327904, 

        [System.Obsolete("Use kP1CameraProperty_SourceActiveRect")]
        kP1CameraProperty_SourceActiveHeight = 85327905, 

        [System.Obsolete("Use kP1CameraProperty_SourceActiveRect")]
        kP1CameraProperty_SourceActiveXOffset = 85327906, 

        [System.Obsolete("Use kP1CameraProperty_SourceActiveRect")]
        kP1CameraProperty_SourceActiveYOffset = 85327907, 

        /// <summary>
        /// No member on this line carries an attribute. Like the rest of the enum, the values are
        /// not contiguous, so a new member needs an unused value chosen by hand to avoid aliasing
        /// an existing name.
        /// </summary>
        kP1CameraProperty_SourceOrientation = 85327908, kP1CameraProperty_SourceArea = 85327909, kP1CameraProperty_SourceActiveRect = 85327910, kP1CameraProperty_FilterId = 85327912, kP1CameraProperty_OptionsConfig = 85327913, kP1CameraProperty_ProfileId = 85327914, kP1CameraProperty_ProfileName = 85327915, kP1CameraProperty_ManufacturerId = 85327922, kP1CameraProperty_ModelId = 85327923, kP1CameraProperty_MountId = 85327924, kP1CameraProperty_MountInterface = 85327925, kP1CameraProperty_ShutterCounterFocalPlane = 85327926, kP1CameraProperty_ShutterCounterLeaf = 85327927, kP1CameraProperty_ApertureCounter = 85327928, kP1CameraProperty_MirrorWinderCounter = 85327929, kP1CameraProperty_ShutterCountWarningLeaf = 85327930, kP1CameraProperty_ShutterCountLimitLeaf = 85327931, kP1CameraProperty_BackBatteryRemaining = 85327953, kP1CameraProperty_BackBatteryState = 85327954, kP1CameraProperty_CameraBatteryRemaining = 85327955, kP1CameraProperty_CameraBatteryState = 85327956, kP1CameraProperty_SystemBatteryState = 85327957, kP1CameraProperty_SystemBatteryRemaining = 85327958, 

        /// <summary>
        /// The red, green and blue channel members are each obsolete with the same message, so code
        /// that reads all three gets three warnings. Their values stay distinct from each other.
        /// </summary>
        [System.Obsolete("Use kCameraProperty_WhiteBalance")]
        kP1CameraProperty_WhiteBalanceRed = 85327973, 

        [System.Obsolete("Use kCameraProperty_WhiteBalance")]
        kP1CameraProperty_WhiteBalanceGreen = 85327974, 

        [System.Obsolete("Use kCameraProperty_WhiteBalance")]
        kP1CameraProperty_WhiteBalanceBlue = 85327975, 

        /// <summary>
        /// This attribute covers only CameraOrientationMode. Every later member on the same line,
        /// starting with LiveViewOrientationMode, is not obsolete, so any reflow must keep the
        /// attribute directly above CameraOrientationMode alone. The line ends with MinCustomId
        /// 85328872 and MaxCustomId 85393407; an inclusive check min &lt;= v &lt;= max spans 64536
        /// values, and every other member here is below MinCustomId, so no named property falls
        /// inside that span.
        /// </summary>
        [System.Obsolete("Use kCameraProperty_CameraOrientationMode")]
        kP1CameraProperty_CameraOrientationMode = 85327978, kP1CameraProperty_LiveViewOrientationMode = 85327979, kP1CameraProperty_SensorPlus = 85327982, kP1CameraProperty_SensorSamplingMode = 85327983, kP1CameraProperty_BodyManufacturerId = 85328042, kP1CameraProperty_BodyModelId = 85328043, kP1CameraProperty_LensManufacturerId = 85328044, kP1CameraProperty_LensModelId = 85328045, kP1CameraProperty_LensAccessoryManufacturerId = 85328046, kP1CameraProperty_LensAccessoryModelId = 85328047, kP1CameraProperty_ViewFinderManufacturerId = 85328048, kP1CameraProperty_ViewFinderModelId = 85328049, kP1CameraProperty_LensShutterSerialNumber = 85328062, kP1CameraProperty_LensProductionDate = 85328063, kP1CameraProperty_LensProductionNote = 85328064, kP1CameraProperty_DisableBlackUpdate = 85328073, kP1CameraProperty_UseRemoteCaptureSettings = 85328074, kP1CameraProperty_BlackCalibrationControl = 85328075, kP1CameraProperty_BlackCalibrationMode = 85328076, kP1CameraProperty_LongExposure = 85328077, kP1CameraProperty_FmcMode = 85328078, kP1CameraProperty_FmcSpeed = 85328079, kP1CameraProperty_FmcGsd = 85328080, kP1CameraProperty_FmcProgram = 85328081, kP1CameraProperty_FmcTerrainElevation = 85328082, kP1CameraProperty_FocusTrim = 85328092, kP1CameraProperty_FocusEncoderUncertainty = 85328093, kP1CameraProperty_FocusEncoderStep = 85328094, kP1CameraProperty_FocusEncoderOpticalRange = 85328095, kP1CameraProperty_FocusDriveMagnificationTarget = 85328096, kP1CameraProperty_FocusDrivePPITarget = 85328097, kP1CameraProperty_FocusDriveFieldDiagonalTarget = 85328098, kP1CameraProperty_FocusMagnificationCurrent = 85328099, kP1CameraProperty_FocusMagnificationCurrentError = 85328100, kP1CameraProperty_FocusPPICurrent = 85328101, kP1CameraProperty_FocusPPICurrentError = 85328102, kP1CameraProperty_FocusFieldCurrent = 85328103, kP1CameraProperty_FocusFieldCurrentError = 85328104, kP1CameraProperty_FocusDistanceCurrentError = 85328105, kP1CameraProperty_AEMinISO = 85328123, kP1CameraProperty_AEMaxISO = 85328124, kP1CameraProperty_AEMinShutterSpeed = 85328125, kP1CameraProperty_AEMaxShutterSpeed = 85328126, kP1CameraProperty_AEMinAperture = 85328127, kP1CameraProperty_AEMaxAperture = 85328128, kP1CameraProperty_SafeMirrorUp = 85328172, kP1CameraProperty_PowerMode = 85328173, kP1CameraProperty_ShutterLatency = 85328174, kP1CameraProperty_BatteryChargeMode = 85328175, kP1CameraProperty_AutoPreviewMode = 85328176, kP1CameraProperty_ReadyBeep = 85328177, kP1CameraProperty_CameraMode = 85328178, kP1CameraProperty_StorageMode = 85328179, kP1CameraProperty_GpsEnable = 85328222, kP1CameraProperty_GpsReceiver = 85328223, kP1CameraProperty_GpsBaudRate = 85328224, kP1CameraProperty_SerialLink = 85328232, kP1CameraProperty_DjiPositioningMode = 85328233, kP1CameraProperty_LiveViewIntegrationTime = 85328373, kP1CameraProperty_LiveViewVerticalDownsample = 85328374, kP1CameraProperty_LiveViewCleanupLevel = 85328375, kP1CameraProperty_LiveViewDeviceCrop = 85328386, kP1CameraProperty_AntiFlickeringFrequency = 85328472, kP1CameraProperty_TechCamMode = 85328473, kP1CameraProperty_HdmiMode = 85328474, kP1CameraProperty_NumberOfUnsavedImages = 85328522, kP1CameraProperty_ReadyForCapture = 85328523, kP1CameraProperty_AbortCapture = 85328524, kP1CameraProperty_ContinuousCapture = 85328525, kP1CameraProperty_PreviewType = 85328526, kP1CameraProperty_LiveViewRunning = 85328527, kP1CameraProperty_Message = 85328528, kP1CameraProperty_MessageAcknowledge = 85328529, kP1CameraProperty_UseXQD = 85328572, kP1CameraProperty_UseUSB = 85328573, kP1CameraProperty_UseSFP = 85328574, kP1CameraProperty_UseIxLink = 85328575, kP1CameraProperty_UseHdmiLiveView = 85328576, kP1CameraProperty_UseHdmiOverlay = 85328577, kP1CameraProperty_WorkingTime = 85328578, kP1CameraProperty_HdmiPreviewType = 85328579, kP1CameraProperty_XqdFormat = 85328580, kP1CameraProperty_XqdIsAvailable = 85328581, kP1CameraProperty_HdmiOverlayLayout = 85328582, kP1CameraProperty_HdmiOverlayTransparency = 85328583, kP1CameraProperty_HdmiOverlayPreviewTime = 85328584, kP1CameraProperty_HdmiOverlayPreviewOrientation = 85328585, kP1CameraProperty_HdmiZoomMode = 85328586, kP1CameraProperty_HdmiZoomPanX = 85328587, kP1CameraProperty_HdmiZoomPanY = 85328588, kP1CameraProperty_HdmiFocusPeakingEnable = 85328589, kP1CameraProperty_HdmiFocusPeakingThreshold = 85328590, kP1CameraProperty_EthernetIsStaticEnabled = 85328602, kP1CameraProperty_EthernetIpAddress = 85328603, kP1CameraProperty_EthernetNetmask = 85328604, kP1CameraProperty_EthernetGateway = 85328605, kP1CameraProperty_EthernetIsDhcpEnabled = 85328606, kP1CameraProperty_EthernetDhcpIpAddress = 85328607, kP1CameraProperty_EthernetStatusAndAction = 85328608, kP1CameraProperty_BonjourRunning = 85328609, kP1CameraProperty_BonjourEnable = 85328610, kP1CameraProperty_BonjourEnabledAtPowerOn = 85328611, kP1CameraProperty_NetworkHostName = 85328612, kP1CameraProperty_SequenceSelector = 85328622, kP1CameraProperty_AbortSequence = 85328623, kP1CameraProperty_GenericCaptureCount = 85328624, kP1CameraProperty_TimelapseCaptureCount = 85328625, kP1CameraProperty_TimelapseStartDelay = 85328626, kP1CameraProperty_TimelapseBetweenCapturesDelay = 85328627, kP1CameraProperty_TimelapseSampleFramePerCapture = 85328628, kP1CameraProperty_HdrCaptureCount = 85328629, kP1CameraProperty_HdrExposureStep = 85328630, kP1CameraProperty_TimelapseBlackControl = 85328631, kP1CameraProperty_FinishedSequence = 85328632, kP1CameraProperty_RestoreCustomWhiteBalance = 85328672, kP1CameraProperty_RestoreToDefault = 85328673, kP1CameraProperty_BackupRestoreAction = 85328674, kP1CameraProperty_RestoreNetworkSetup = 85328675, kP1CameraProperty_SystemTime = 85328772, kP1CameraProperty_StorageDeviceModeLocal = 85328773, kP1CameraProperty_StorageDeviceModeHost = 85328774, kP1CameraProperty_StorageDeviceModeXqd = 85328775, kP1CameraProperty_StorageDeviceModeSd = 85328776, kP1CameraProperty_StorageDeviceModeSdIq4 = 85328777, kP1CameraProperty_StorageDeviceSdJpegMode = 85328778, kP1CameraProperty_StorageDeviceSdArchiveMode = 85328779, kP1CameraProperty_ServiceCommand = 85328822, kP1CameraProperty_UserRegister1 = 85328863, kP1CameraProperty_UserRegister2 = 85328864, kP1CameraProperty_UserRegister3 = 85328865, kP1CameraProperty_MinCustomId = 85328872, kP1CameraProperty_MaxCustomId = 85393407
    };
}

/*
 * Defines the int identifiers for capture image properties, each with an explicit value, so
 * reordering members or inserting new ones never shifts an existing number. Several single-axis
 * members are kept but marked obsolete in favour of combined members: Dimensions, ActiveRect and
 * ThumbnailDimensions.
 */
namespace BriviVel.CaptureCore {
    public enum EnumCaptureImagePropertyId : int {
        /// <summary>
        /// kCaptureImageProperty_Undefined is 0, which is also default(EnumCaptureImagePropertyId).
        /// An unset field or a zeroed struct therefore reads as Undefined rather than as a real
        /// property.
        /// </summary>
        kCaptureImageProperty_Undefined = 0, kCaptureImageProperty_ManufacturerName = 19857409, kCaptureImageProperty_Model = 19857410, kCaptureImageProperty_SerialNumber = 19857411, kCaptureImageProperty_FirmwareVersion = 19857412, kCaptureImageProperty_DeviceDescription = 19857413, kCaptureImageProperty_SoftwareDescription = 19857414, kCaptureImageProperty_PlatformDescription = 19857415, kCaptureImageProperty_TetherConnection = 19857416, kCaptureImageProperty_LensManufacturer = 19857428, kCaptureImageProperty_LensModel = 19857429, kCaptureImageProperty_LensSerialNumber = 19857430, kCaptureImageProperty_LensFocalLength = 19857433, kCaptureImageProperty_LensFocalLengthMin = 19857434, kCaptureImageProperty_LensFocalLengthMax = 19857435, kCaptureImageProperty_LensFocusDistance = 19857436, kCaptureImageProperty_LensFocusDistanceMin = 19857437, kCaptureImageProperty_LensFocusDistanceMax = 19857438, kCaptureImageProperty_LensFocusEncoder = 19857439, kCaptureImageProperty_Dimensions = 19857506, 

        /// <summary>
        /// ActiveRect is the replacement named by the ActiveWidth, ActiveHeight, ActiveXOffset and
        /// ActiveYOffset attributes below, so one identifier stands in for four.
        /// </summary>
        kCaptureImageProperty_ActiveRect = 19857507,

        /// <summary>
        /// Each Obsolete attribute applies only to the single member right after it. Code that
        /// still uses Width compiles with a warning, and its value 19857508 stays distinct from
        /// Dimensions (19857506), so the two never compare equal.
        /// </summary>
        [System.Obsolete("Use kCaptureImageProperty_Dimensions")]
        kCaptureImageProperty_Width = 19857508, 

        [System.Obsolete("Use kCaptureImageProperty_Dimensions")]
        kCaptureImageProperty_Height = 19857509,

        [System.Obsolete("Use kCaptureImageProperty_ActiveRect")]
        kCaptureImageProperty_ActiveWidth = 19857510, 

        [System.Obsolete("Use kCaptureImageProperty_ActiveRect")]
        kCaptureImageProperty_ActiveHeight = 19857511,

        [System.Obsolete("Use kCaptureImageProperty_ActiveRect")]
        kCaptureImageProperty_ActiveXOffset = 19857512, 

        [System.Obsolete("Use kCaptureImageProperty_ActiveRect")]
        kCaptureImageProperty_ActiveYOffset = 19857513,

        /// <summary>
        /// No member on this line carries an attribute, so none of them is obsolete, even though
        /// the line sits between obsolete entries.
        /// </summary>
        kCaptureImageProperty_ImageOrientation = 19857514, kCaptureImageProperty_WhiteBalanceMode = 19857515, kCaptureImageProperty_WhiteBalance = 19857516, kCaptureImageProperty_FileFormat = 19857517, kCaptureImageProperty_ImageCompression = 19857518, kCaptureImageProperty_ImageSize = 19857523, kCaptureImageProperty_FileSize = 19857524, kCaptureImageProperty_ThumbnailMaxDimension = 19857528, 

        /// <summary>
        /// ThumbnailWidth and ThumbnailHeight point to ThumbnailDimensions, which is declared after
        /// them with a higher value. Its place in the list does not matter because every value is
        /// explicit.
        /// </summary>
        [System.Obsolete("Use kCaptureImageProperty_ThumbnailDimensions")]
        kCaptureImageProperty_ThumbnailWidth = 19857529, 

        [System.Obsolete("Use kCaptureImageProperty_ThumbnailDimensions")]
        kCaptureImageProperty_ThumbnailHeight = 19857530,

        /// <summary>
        /// The Gps members run as consecutive values from GpsLatitude (19857758) to
        /// GpsTimeStampUTCNano (19857771), but nothing enforces this. A new member must be given an
        /// unused value by hand, because C# accepts a duplicate value and makes it a silent alias
        /// of the existing name.
        /// </summary>
        kCaptureImageProperty_ThumbnailSize = 19857531, kCaptureImageProperty_ThumbnailDimensions = 19857532, kCaptureImageProperty_DefaultFilenameExtension = 19857598, kCaptureImageProperty_ExposureISO = 19857608, kCaptureImageProperty_ShutterSpeed = 19857609, kCaptureImageProperty_Aperture = 19857610, kCaptureImageProperty_ExposureBias = 19857611, kCaptureImageProperty_ExposureMode = 19857612, kCaptureImageProperty_ExposureProgram = 19857614, kCaptureImageProperty_CameraOrientationMode = 19857618, kCaptureImageProperty_ShutterSpeedApexValue = 19857659, kCaptureImageProperty_ApertureApexValue = 19857660, kCaptureImageProperty_FocalLength = 19857668, kCaptureImageProperty_Timestamp = 19857708, kCaptureImageProperty_CameraCaptureNumber = 19857709, kCaptureImageProperty_SoftwareCaptureNumber = 19857710, kCaptureImageProperty_CameraAngle = 19857718, kCaptureImageProperty_CameraPitch = 19857719, kCaptureImageProperty_GpsLatitude = 19857758, kCaptureImageProperty_GpsLongitude = 19857759, kCaptureImageProperty_GpsAltitude = 19857760, kCaptureImageProperty_GpsTimeStampUTC = 19857761, kCaptureImageProperty_GpsTimeWeekNumber = 19857762, kCaptureImageProperty_GpsTimeSecondsOfWeek = 19857763, kCaptureImageProperty_GpsTimescale = 19857764, kCaptureImageProperty_GpsUtcOffset = 19857765, kCaptureImageProperty_GpsMarkInputEventID = 19857766, kCaptureImageProperty_GpsPitch = 19857767, kCaptureImageProperty_GpsRoll = 19857768, kCaptureImageProperty_GpsYaw = 19857769, kCaptureImageProperty_GpsYawReference = 19857770, kCaptureImageProperty_GpsTimeStampUTCNano = 19857771
    };
}

/*
 * Wraps a native imaging library for .NET: PvException turns a PvResult, or a numeric code with
 * optional text, into an exception whose Message joins the code string and the description, and
 * eBUSDotNet gathers result codes, pixel-type bit fields, static helpers and values read from
 * native code. The helpers pass an enum cast to int, or a handle from getCPtr, straight to
 * eBUSDotNetPINVOKE. Each string setter then rethrows any exception the native side left pending.
 * The const values are fixed at compile time, while the static readonly fields are fetched through
 * native getters when the class is initialized.
 */
using System;

public class PvException : Exception
{
    /// <summary>
    /// Holds the code and description that Message and Result report; only the constructors write
    /// it.
    /// </summary>
    private PvResult mResult;

    public PvException( PvResult aResult )
    {
        mResult = aResult;
        mResult.PvCode = aResult.PvCode;
        mResult.Description = aResult.Description;
    }

    /// <summary>
    /// Builds a fresh PvResult from the code alone, leaving its Description as the PvResult
    /// constructor sets it.
    /// </summary>
    public PvException(uint aCode) 
    {
        mResult = new PvResult(aCode);
    }

    /// <summary>
    /// Same as the code-only constructor, then overwrites the description, which Message appends
    /// after the code string.
    /// </summary>
    public PvException(uint aCode, string aDescription) 
    {
        mResult = new PvResult(aCode);
        mResult.Description = aDescription;
    }

    public override string Message
    {
        get
        {
	        // The text is CodeString, a colon and a space, then Description. A null mResult yields
	        // an empty string rather than a null reference.
	        if ( mResult != null )
	        {
		        return mResult.CodeString + ": " +  mResult.Description;
	        }
            return "";
        }
    }

    public PvResult Result
    {
        get
        {
            if (mResult != null)
            {
                return mResult;
            }
            // With no stored result, callers get a new PvResult carrying PV_NOT_INITIALIZED
            // instead of null, so Result can be used without a null check; each such call builds a
            // separate object.
            return new PvResult(eBUSDotNet.PV_NOT_INITIALIZED);
        }
    }
}
public class eBUSDotNet {
  /// <summary>
  /// Result codes to compare against a PvResult's code. PV_OK is zero, and any other value marks
  /// the condition its constant names.
  /// </summary>
  public const uint PV_OK = 0;
  public const uint PV_NOT_INITIALIZED = 1541;
  public const uint PV_NOT_FOUND = 25;
  public const uint PV_CANNOT_OPEN_FILE = 6;
  public const uint PV_NO_MORE_ITEM = 21;
  public const uint PV_NOT_CONNECTED = 23;
  public const uint PV_STATE_ERROR = 28;
  public const uint PV_THREAD_ERROR = 29;
  public const uint PV_INVALID_DATA_FORMAT = 1281;
  public const uint PV_ABORTED = 1;
  public const uint PV_NOT_ENOUGH_MEMORY = 24;
  public const uint PV_GENERIC_ERROR = 16384;
  public const uint PV_INVALID_PARAMETER = 16385;
  public const uint PV_CANCEL = 16386;
  public const uint PV_PENDING = 65535;
  public const uint PV_TIMEOUT = 30;
  public const uint PV_NO_LICENSE = 1538;
  public const uint PV_GENICAM_XML_ERROR = 2308;
  public const uint PV_CANT_READ_MANIFEST = 2309;
  public const uint PV_NOT_IMPLEMENTED = 1540;
  public const uint PV_NOT_SUPPORTED = 26;
  public const uint PV_FILE_ERROR = 16;
  public const uint PV_ERR_OVERFLOW = 27;
  public const uint PV_IMAGE_ERROR = 37;
  public const uint PV_MISSING_PACKETS = 39;
  public const uint PV_BUFFER_TOO_SMALL = 4;
  public const uint PV_TOO_MANY_RESENDS = 2816;
  public const uint PV_RESENDS_FAILURE = 2817;
  public const uint PV_TOO_MANY_CONSECUTIVE_RESENDS = 2819;
  public const uint PV_AUTO_ABORTED = 2818;
  public const uint PV_BAD_VERSION = 513;
  public const uint PV_NO_MORE_ENTRY = 1539;
  public const uint PV_NO_AVAILABLE_DATA = 20;
  public const uint PV_NETWORK_ERROR = 19;
  public const uint PV_NETWORK_CONFIG_ERROR = 1536;
  public const uint PV_RESYNC = 40;
  public const uint PV_BUSY = 514;
  public const uint PV_CORRUPTED_DATA = 771;
  /// <summary>
  /// Pixel type values pack three fields into 32 bits: the top byte (PVPIXELCOLORMASK, 0xFF000000)
  /// holds the mono, color or custom flag, the next byte (PVBITSPERPIXELMASK, 0x00FF0000) holds the
  /// bit count, and the low 16 bits (PVPIXELIDMASK) hold an identifier. PVPIXELMONO is 0x01000000,
  /// and PVPIXELRGB and PVPIXELCOLOR share 0x02000000.
  /// </summary>
  public const uint PVPIXELMONO = 16777216;
  public const uint PVPIXELRGB = 33554432;
  public const uint PVPIXELCOLOR = 33554432;
  public const uint PVPIXELCUSTOM = 2147483648;
  public const uint PVPIXELCOLORMASK = 4278190080;
  /// <summary>
  /// Each size constant is its bit count shifted left by 16. PVPIXEL8BIT is 524288, or 0x00080000,
  /// so masking it with PVBITSPERPIXELMASK and shifting right by 16 gives 8; PVPIXEL12BIT, 786432,
  /// gives 12 the same way.
  /// </summary>
  public const uint PVPIXEL1BIT = 65536;
  public const uint PVPIXEL2BIT = 131072;
  public const uint PVPIXEL4BIT = 262144;
  public const uint PVPIXEL8BIT = 524288;
  public const uint PVPIXEL10BIT = 655360;
  public const uint PVPIXEL12BIT = 786432;
  public const uint PVPIXEL14BIT = 917504;
  public const uint PVPIXEL16BIT = 1048576;
  public const uint PVPIXEL20BIT = 1310720;
  public const uint PVPIXEL24BIT = 1572864;
  public const uint PVPIXEL30BIT = 1966080;
  public const uint PVPIXEL32BIT = 2097152;
  public const uint PVPIXEL36BIT = 2359296;
  public const uint PVPIXEL40BIT = 2621440;
  public const uint PVPIXEL48BIT = 3145728;
  public const uint PVPIXEL64BIT = 4194304;
  public const uint PVPIXEL96BIT = 6291456;
  public const uint PVBITSPERPIXELMASK = 16711680;
  public const uint PVPIXELIDMASK = 65535;

  /// <summary>
  /// The pixel-type helpers convert the enum to its int value and let the native library compute
  /// the answer. None of them checks for a pending native exception afterwards.
  /// </summary>
  public static uint PvPixelTypeGetPixelBitCount(PvPixelType aType) {
    return eBUSDotNetPINVOKE.PvPixelTypeGetPixelBitCount((int)aType);
  }

  public static uint PvPixelTypeGetPixelSize(PvPixelType aPixelType) {
    return eBUSDotNetPINVOKE.PvPixelTypeGetPixelSize((int)aPixelType);
  }

  public static uint PvPixelTypeGetBitsPerPixel(PvPixelType aPixelType) {
    return eBUSDotNetPINVOKE.PvPixelTypeGetBitsPerPixel((int)aPixelType);
  }

  public static bool PvPixelTypeIsPixelHighRes(PvPixelType aPixelType) {
    return eBUSDotNetPINVOKE.PvPixelTypeIsPixelHighRes((int)aPixelType);
  }

  public static uint PvPixelTypeGetBitsPerComponent(PvPixelType aPixelType) {
    return eBUSDotNetPINVOKE.PvPixelTypeGetBitsPerComponent((int)aPixelType);
  }

  public static string PvPixelTypeToString(PvPixelType aPixelType) {
    return eBUSDotNetPINVOKE.PvPixelTypeToString((int)aPixelType);
  }

  public static bool PvPixelTypeIsPixelColor(PvPixelType aPixelType) {
    return eBUSDotNetPINVOKE.PvPixelTypeIsPixelColor((int)aPixelType);
  }

  public static string PvSessionInfo_GetName(PvSessionInfo aInfo) {
    // Passes the handle that getCPtr extracts from aInfo to the native getter and returns its
    // string unchanged.
    return eBUSDotNetPINVOKE.PvSessionInfo_GetName(PvSessionInfo.getCPtr(aInfo));
  }

  public static void PvSessionInfo_SetName(PvSessionInfo aInfo, string aValue) {
    eBUSDotNetPINVOKE.PvSessionInfo_SetName(PvSessionInfo.getCPtr(aInfo), aValue);
    // A failure in the native setter is recorded as a pending exception rather than thrown.
    // Pending is checked right after the call so that Retrieve rethrows it at this call site.
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public static string PvSessionInfo_GetAddress(PvSessionInfo aInfo) {
    return eBUSDotNetPINVOKE.PvSessionInfo_GetAddress(PvSessionInfo.getCPtr(aInfo));
  }

  public static void PvSessionInfo_SetAddress(PvSessionInfo aInfo, string aValue) {
    eBUSDotNetPINVOKE.PvSessionInfo_SetAddress(PvSessionInfo.getCPtr(aInfo), aValue);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ushort PvSessionInfo_GetPort(PvSessionInfo aInfo) {
    return eBUSDotNetPINVOKE.PvSessionInfo_GetPort(PvSessionInfo.getCPtr(aInfo));
  }

  public static void PvSessionInfo_SetPort(PvSessionInfo aInfo, ushort aValue) {
    // Unlike the string setters, the port setter does not check for a pending exception, so this
    // method does not rethrow a native failure.
    eBUSDotNetPINVOKE.PvSessionInfo_SetPort(PvSessionInfo.getCPtr(aInfo), aValue);
  }

  public static string PvSessionInfo_GetLocalAddress(PvSessionInfo aInfo) {
    return eBUSDotNetPINVOKE.PvSessionInfo_GetLocalAddress(PvSessionInfo.getCPtr(aInfo));
  }

  public static void PvSessionInfo_SetLocalAddress(PvSessionInfo aInfo, string aValue) {
    eBUSDotNetPINVOKE.PvSessionInfo_SetLocalAddress(PvSessionInfo.getCPtr(aInfo), aValue);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These values come from native getters during type initialization, not at compile time. They
  /// therefore cannot serve as case labels or appear in other constant expressions, and an error in
  /// any getter surfaces as a TypeInitializationException when the class's static fields are first
  /// used.
  /// </summary>
  public static readonly int GDC_COMPONENT_PART_COUNT_MIN = eBUSDotNetPINVOKE.GDC_COMPONENT_PART_COUNT_MIN_get();
  public static readonly int GDC_SIGNATURE = eBUSDotNetPINVOKE.GDC_SIGNATURE_get();
  public static readonly int GDC_VERSION_MAJOR = eBUSDotNetPINVOKE.GDC_VERSION_MAJOR_get();
  public static readonly int GDC_VERSION_MINOR = eBUSDotNetPINVOKE.GDC_VERSION_MINOR_get();
  public static readonly int GDC_VERSION_SUBMINOR = eBUSDotNetPINVOKE.GDC_VERSION_SUBMINOR_get();
  public static readonly int GDC_HEADER_TYPE_MASK = eBUSDotNetPINVOKE.GDC_HEADER_TYPE_MASK_get();
  public static readonly int GDC_UNDEFINED_HEADER = eBUSDotNetPINVOKE.GDC_UNDEFINED_HEADER_get();
  public static readonly int GDC_CONTAINER_HEADER = eBUSDotNetPINVOKE.GDC_CONTAINER_HEADER_get();
  public static readonly int GDC_COMPONENT_HEADER = eBUSDotNetPINVOKE.GDC_COMPONENT_HEADER_get();
  public static readonly int GDC_PART_HEADER_MIN = eBUSDotNetPINVOKE.GDC_PART_HEADER_MIN_get();
  public static readonly int GDC_PART_HEADER_MAX = eBUSDotNetPINVOKE.GDC_PART_HEADER_MAX_get();
  public static readonly int GDC_PART_HEADER = eBUSDotNetPINVOKE.GDC_PART_HEADER_get();
  public static readonly int GDC_FLOW_TABLE_HEADER = eBUSDotNetPINVOKE.GDC_FLOW_TABLE_HEADER_get();
  public static readonly int GDC_UNDEFINED_COMPONENT = eBUSDotNetPINVOKE.GDC_UNDEFINED_COMPONENT_get();
  public static readonly int GDC_INTENSITY = eBUSDotNetPINVOKE.GDC_INTENSITY_get();
  public static readonly int GDC_INFRARED = eBUSDotNetPINVOKE.GDC_INFRARED_get();
  public static readonly int GDC_ULTRAVIOLET = eBUSDotNetPINVOKE.GDC_ULTRAVIOLET_get();
  public static readonly int GDC_RANGE = eBUSDotNetPINVOKE.GDC_RANGE_get();
  public static readonly int GDC_REFLECTANCE = eBUSDotNetPINVOKE.GDC_REFLECTANCE_get();
  public static readonly int GDC_CONFIDENCE = eBUSDotNetPINVOKE.GDC_CONFIDENCE_get();
  public static readonly int GDC_SCATTER = eBUSDotNetPINVOKE.GDC_SCATTER_get();
  public static readonly int GDC_DISPARITY = eBUSDotNetPINVOKE.GDC_DISPARITY_get();
  public static readonly int GDC_MULTISPECTRAL = eBUSDotNetPINVOKE.GDC_MULTISPECTRAL_get();
  public static readonly int GDC_EXTENDED_COMPONENT = eBUSDotNetPINVOKE.GDC_EXTENDED_COMPONENT_get();
  public static readonly int GDC_METADATA = eBUSDotNetPINVOKE.GDC_METADATA_get();
  public static readonly int GDC_CUSTOM_COMPONENT_MIN = eBUSDotNetPINVOKE.GDC_CUSTOM_COMPONENT_MIN_get();
  public static readonly int GDC_CUSTOM_COMPONENT_MAX = eBUSDotNetPINVOKE.GDC_CUSTOM_COMPONENT_MAX_get();
  public static readonly int GDC_CUSTOM_COMPONENT = eBUSDotNetPINVOKE.GDC_CUSTOM_COMPONENT_get();
  public static readonly int GDC_RESERVED_COMPONENT = eBUSDotNetPINVOKE.GDC_RESERVED_COMPONENT_get();
  public static readonly int GDC_UNDEFINED_PART = eBUSDotNetPINVOKE.GDC_UNDEFINED_PART_get();
  public static readonly int GDC_GENERIC_PART_TYPE_MASK = eBUSDotNetPINVOKE.GDC_GENERIC_PART_TYPE_MASK_get();
  public static readonly int GDC_GENERIC_PART_METADATA = eBUSDotNetPINVOKE.GDC_GENERIC_PART_METADATA_get();
  public static readonly int GDC_GENERIC_PART_1D = eBUSDotNetPINVOKE.GDC_GENERIC_PART_1D_get();
  public static readonly int GDC_GENERIC_PART_2D = eBUSDotNetPINVOKE.GDC_GENERIC_PART_2D_get();
  public static readonly int GDC_GENERIC_PART_CUSTOM = eBUSDotNetPINVOKE.GDC_GENERIC_PART_CUSTOM_get();
  public static readonly int GDC_METADATA_GENICAM_CHUNK = eBUSDotNetPINVOKE.GDC_METADATA_GENICAM_CHUNK_get();
  public static readonly int GDC_METADATA_GENICAM_XML = eBUSDotNetPINVOKE.GDC_METADATA_GENICAM_XML_get();
  public static readonly int GDC_1D = eBUSDotNetPINVOKE.GDC_1D_get();
  public static readonly int GDC_2D = eBUSDotNetPINVOKE.GDC_2D_get();
  public static readonly int GDC_2D_JPEG = eBUSDotNetPINVOKE.GDC_2D_JPEG_get();
  public static readonly int GDC_2D_JPEG2000 = eBUSDotNetPINVOKE.GDC_2D_JPEG2000_get();
  public static readonly int GDC_2D_H264 = eBUSDotNetPINVOKE.GDC_2D_H264_get();
  public static readonly int GDC_CONTAINER_COMPONENT_COUNT_MIN = eBUSDotNetPINVOKE.GDC_CONTAINER_COMPONENT_COUNT_MIN_get();
  /// <summary>
  /// The version and product strings are read once from the native library and kept for the life of
  /// the process, so later changes on the native side are not seen.
  /// </summary>
  public static readonly string VERSION_COMPANY_NAME = eBUSDotNetPINVOKE.VERSION_COMPANY_NAME_get();
  public static readonly string VERSION_LICENSING_STRING = eBUSDotNetPINVOKE.VERSION_LICENSING_STRING_get();
  public static readonly string SOFTWARE_ROOT = eBUSDotNetPINVOKE.SOFTWARE_ROOT_get();
  public static readonly string PRODUCT_NAME = eBUSDotNetPINVOKE.PRODUCT_NAME_get();
  public static readonly string PRODUCT_NAME_MEDIUM = eBUSDotNetPINVOKE.PRODUCT_NAME_MEDIUM_get();
  public static readonly string PRODUCT_NAME_SHORT = eBUSDotNetPINVOKE.PRODUCT_NAME_SHORT_get();
  public static readonly string VERSION_COPYRIGHT = eBUSDotNetPINVOKE.VERSION_COPYRIGHT_get();
  public static readonly string VERSION_TRADEMARK = eBUSDotNetPINVOKE.VERSION_TRADEMARK_get();
  public static readonly string VERSION_COMMENT = eBUSDotNetPINVOKE.VERSION_COMMENT_get();
  /// <summary>
  /// The numeric version parts are separate ints. VERSION_STRING and NVERSION_STRING are fetched on
  /// their own rather than built from these parts here.
  /// </summary>
  public static readonly int VERSION_MAJOR = eBUSDotNetPINVOKE.VERSION_MAJOR_get();
  public static readonly int VERSION_MINOR = eBUSDotNetPINVOKE.VERSION_MINOR_get();
  public static readonly int VERSION_SUB = eBUSDotNetPINVOKE.VERSION_SUB_get();
  public static readonly int VERSION_BUILD = eBUSDotNetPINVOKE.VERSION_BUILD_get();
  public static readonly string VERSION_STRING = eBUSDotNetPINVOKE.VERSION_STRING_get();
  public static readonly string NVERSION_STRING = eBUSDotNetPINVOKE.NVERSION_STRING_get();

}

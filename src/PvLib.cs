	#region PvLibEnums

	/// <summary>
	/// Pixel type identifiers.
	/// </summary>
	public enum PvPixelType
	{
		/// <summary>
		/// Zero is what every PvPixelType field, array element or default(PvPixelType) holds before
		/// assignment, so an unset pixel type reads as PvPixelUndefined rather than as a real
		/// format. Casting an int that matches no member yields an unnamed value, which
		/// Enum.IsDefined can detect.
		/// </summary>
		PvPixelUndefined = 0,

		/// <summary>
		/// Each identifier is written out explicitly, so reordering, inserting or removing members
		/// leaves the numbers of the others unchanged. A value here can only be changed safely
		/// together with whatever produces or consumes these numbers. The backing type is int, and
		/// every value in this enum is positive and fits in it.
		/// </summary>
		PvPixelMono8 = 0x01080001,
		PvPixelMono8s = 0x01080002,
		PvPixelMono10 = 0x01100003,
		PvPixelMono10Packed = 0x010C0004,
		PvPixelMono12 = 0x01100005,
		PvPixelMono12Packed = 0x010C0006,
		PvPixelMono16 = 0x01100007,

		PvPixelBayerGR8 = 0x01080008,
		PvPixelBayerRG8 = 0x01080009,
		PvPixelBayerGB8 = 0x0108000A,
		PvPixelBayerBG8 = 0x0108000B,
		PvPixelBayerGR10 = 0x0110000C,
		PvPixelBayerRG10 = 0x0110000D,
		PvPixelBayerGB10 = 0x0110000E,
		PvPixelBayerBG10 = 0x0110000F,
		PvPixelBayerGR12 = 0x01100010,
		PvPixelBayerRG12 = 0x01100011,
		PvPixelBayerGB12 = 0x01100012,
		PvPixelBayerBG12 = 0x01100013,

		/// <summary>
		/// The numbers are far from contiguous, so stepping through pixel types by adding one to a
		/// value lands on unnamed values. Enum.GetValues is the way to walk the members.
		/// </summary>
		PvPixelRGB8 = 0x02180014,
		PvPixelBGR8 = 0x02180015,
		PvPixelRGBa8 = 0x02200016,
		PvPixelBGRa8 = 0x02200017,
		PvPixelRGB10 = 0x02300018,
		PvPixelBGR10 = 0x02300019,
		PvPixelRGB12 = 0x0230001A,
		PvPixelBGR12 = 0x0230001B,
		PvPixelRGB10V1Packed = 0x0220001C,
		PvPixelRGB10p32 = 0x0220001D,
		PvPixelYUV411_8_UYYVYY = 0x020C001E,
		PvPixelYUV422_8_UYVY = 0x0210001F,
		PvPixelYUV8_UYV = 0x02180020,
		PvPixelRGB8_Planar = 0x02180021,
		PvPixelRGB10_Planar = 0x02300022,
		PvPixelRGB12_Planar = 0x02300023,
		PvPixelRGB16_Planar = 0x02300024,

		PvPixelMono14 = 0x01100025,
		PvPixelBayerGR10Packed = 0x010C0026,
		PvPixelBayerRG10Packed = 0x010C0027,
		PvPixelBayerGB10Packed = 0x010C0028,
		PvPixelBayerBG10Packed = 0x010C0029,
		PvPixelBayerGR12Packed = 0x010C002A,
		PvPixelBayerRG12Packed = 0x010C002B,
		PvPixelBayerGB12Packed = 0x010C002C,
		PvPixelBayerBG12Packed = 0x010C002D,
		PvPixelBayerGR16 = 0x0110002E,
		PvPixelBayerRG16 = 0x0110002F,
		PvPixelBayerGB16 = 0x01100030,
		PvPixelBayerBG16 = 0x01100031,
		PvPixelYUV422_8 = 0x02100032,
		PvPixelRGB16 = 0x02300033,
		PvPixelRGB12V1Packed = 0x02240034,
		PvPixelRGB565p = 0x02100035,
		PvPixelBGR565p = 0x02100036,
		PvPixelMono1p = 0x01010037,
		PvPixelMono2p = 0x01020038,
		PvPixelMono4p = 0x01040039,
		PvPixelYCbCr8_CbYCr = 0x0218003A,
		PvPixelYCbCr422_8 = 0x0210003B,
		PvPixelYCbCr411_8_CbYYCrYY = 0x020C003C,
		PvPixelYCbCr601_8_CbYCr = 0x0218003D,
		PvPixelYCbCr601_422_8 = 0x0210003E,
		PvPixelYCbCr601_411_8_CbYYCrYY = 0x020C003F,
		PvPixelYCbCr709_8_CbYCr = 0x02180040,
		PvPixelYCbCr709_422_8 = 0x02100041,
		PvPixelYCbCr709_411_8_CbYYCrYY = 0x020C0042,
		PvPixelYCbCr422_8_CbYCrY = 0x02100043,
		PvPixelYCbCr601_422_8_CbYCrY = 0x02100044,
		PvPixelYCbCr709_422_8_CbYCrY = 0x02100045,
		PvPixelMono10p = 0x010A0046,
		PvPixelMono12p = 0x010C0047,
		PvPixelBGR10p = 0x021E0048,
		PvPixelBGR12p = 0x02240049,
		PvPixelBGR14 = 0x0230004A,
		PvPixelBGR16 = 0x0230004B,
		PvPixelBGRa10 = 0x0240004C,
		PvPixelBGRa10p = 0x0228004D,
		PvPixelBGRa12 = 0x0240004E,
		PvPixelBGRa12p = 0x0230004F,
		PvPixelBGRa14 = 0x02400050,
		PvPixelBGRa16 = 0x02400051,
		PvPixelRGB10p = 0x021E0052,
		/// <summary>
		/// Listing order is not numeric order. PvPixelRGB10p just above is 0x021E0052, while this
		/// next member is 0x010A0052. Code must not assume that a member listed later has a larger
		/// value, or use range checks between two members to select a group of formats.
		/// </summary>
		PvPixelBayerBG10p = 0x010A0052,
		PvPixelBayerBG12p = 0x010C0053,
		PvPixelBayerGB10p = 0x010A0054,
		PvPixelBayerGB12p = 0x010C0055,
		PvPixelBayerGR10p = 0x010A0056,
		PvPixelBayerGR12p = 0x010C0057,
		PvPixelBayerRG10p = 0x010A0058,
		PvPixelBayerRG12p = 0x010C0059,
		PvPixelYCbCr411_8 = 0x020C005A,
		PvPixelYCbCr8 = 0x0218005B,
		PvPixelRGB12p = 0x0224005C,
		PvPixelRGB14 = 0x0230005D,
		PvPixelRGBa10 = 0x0240005E,
		PvPixelRGBa10p = 0x0228005F,
		PvPixelRGBa12 = 0x02400060,
		PvPixelRGBa12p = 0x02300061,
		PvPixelRGBa14 = 0x02400062,
		PvPixelRGBa16 = 0x02400063,
		PvPixelYCbCr422_10 = 0x02200065,
		PvPixelYCbCr422_12 = 0x02200066,

		PvPixelSCF1WBWG8 = 0x01080067,
		PvPixelSCF1WBWG10 = 0x01100068,
		PvPixelSCF1WBWG10p = 0x010A0069,
		PvPixelSCF1WBWG12 = 0x0110006A,
		PvPixelSCF1WBWG12p = 0x010C006B,
		PvPixelSCF1WBWG14 = 0x0110006C,
		PvPixelSCF1WBWG16 = 0x0110006D,

		PvPixelSCF1WGWB8 = 0x0108006E,
		PvPixelSCF1WGWB10 = 0x0110006F,
		PvPixelSCF1WGWB10p = 0x010A0070,
		PvPixelSCF1WGWB12 = 0x01100071,
		PvPixelSCF1WGWB12p = 0x010C0072,
		PvPixelSCF1WGWB14 = 0x01100073,
		PvPixelSCF1WGWB16 = 0x01100074,

		PvPixelSCF1WGWR8 = 0x01080075,
		PvPixelSCF1WGWR10 = 0x01100076,
		PvPixelSCF1WGWR10p = 0x010A0077,
		PvPixelSCF1WGWR12 = 0x01100078,
		PvPixelSCF1WGWR12p = 0x010C0079,
		PvPixelSCF1WGWR14 = 0x0110007A,
		PvPixelSCF1WGWR16 = 0x0110007B,

		PvPixelSCF1WRWG8 = 0x0108007C,
		PvPixelSCF1WRWG10 = 0x0110007D,
		PvPixelSCF1WRWG10p = 0x010A007E,
		PvPixelSCF1WRWG12 = 0x0110007F,
		PvPixelSCF1WRWG12p = 0x010C0080,
		PvPixelSCF1WRWG14 = 0x01100081,
		PvPixelSCF1WRWG16 = 0x01100082,
		PvPixelYCbCr10_CbYCr = 0x02300083,
		PvPixelYCbCr10p_CbYCr = 0x021E0084,
		PvPixelYCbCr12_CbYCr = 0x02300085,
		PvPixelYCbCr12p_CbYCr = 0x02240086,
		PvPixelYCbCr422_10p = 0x02140087,
		PvPixelYCbCr422_12p = 0x02180088,
		PvPixelYCbCr601_10_CbYCr = 0x02300089,
		PvPixelYCbCr601_10p_CbYCr = 0x021E008A,
		PvPixelYCbCr601_12_CbYCr = 0x0230008B,
		PvPixelYCbCr601_12p_CbYCr = 0x0224008C,
		PvPixelYCbCr601_422_10 = 0x0220008D,
		PvPixelYCbCr601_422_10p = 0x0214008E,
		PvPixelYCbCr601_422_12 = 0x0220008F,
		PvPixelYCbCr601_422_12p = 0x02180090,
		PvPixelYCbCr709_10_CbYCr = 0x02300091,
		PvPixelYCbCr709_10p_CbYCr = 0x021E0092,
		PvPixelYCbCr709_12_CbYCr = 0x02300093,
		PvPixelYCbCr709_12p_CbYCr = 0x02240094,
		PvPixelYCbCr709_422_10 = 0x02200095,
		PvPixelYCbCr709_422_10p = 0x02140096,
		PvPixelYCbCr709_422_12 = 0x02200097,
		PvPixelYCbCr709_422_12p = 0x02180098,
		PvPixelYCbCr422_10_CbYCrY = 0x02200099,
		PvPixelYCbCr422_10p_CbYCrY = 0x0214009A,
		PvPixelYCbCr422_12_CbYCrY = 0x0220009B,
		PvPixelYCbCr422_12p_CbYCrY = 0x0218009C,
		PvPixelYCbCr601_422_10_CbYCrY = 0x0220009D,
		PvPixelYCbCr601_422_10p_CbYCrY = 0x0214009E,
		PvPixelYCbCr601_422_12_CbYCrY = 0x0220009F,
		PvPixelYCbCr601_422_12p_CbYCrY = 0x021800A0,
		PvPixelYCbCr709_422_10_CbYCrY = 0x022000A1,
		PvPixelYCbCr709_422_10p_CbYCrY = 0x021400A2,
		PvPixelYCbCr709_422_12_CbYCrY = 0x022000A3,
		PvPixelYCbCr709_422_12p_CbYCrY = 0x021800A4,
		PvPixelBiColorRGBG8 = 0x021000A5,
		PvPixelBiColorBGRG8 = 0x021000A6,
		PvPixelBiColorRGBG10 = 0x022000A7,
		PvPixelBiColorRGBG10p = 0x021400A8,
		PvPixelBiColorBGRG10 = 0x022000A9,
		PvPixelBiColorBGRG10p = 0x021400AA,
		PvPixelBiColorRGBG12 = 0x022000AB,
		PvPixelBiColorRGBG12p = 0x021800AC,
		PvPixelBiColorBGRG12 = 0x022000AD,
		PvPixelBiColorBGRG12p = 0x021800AE,

		PvPixelCoord3D_A8 = 0x010800AF,
		PvPixelCoord3D_B8 = 0x010800B0,
		PvPixelCoord3D_C8 = 0x010800B1,
		PvPixelCoord3D_ABC8 = 0x021800B2,
		PvPixelCoord3D_ABC8_Planar = 0x021800B3,
		PvPixelCoord3D_AC8 = 0x021000B4,
		PvPixelCoord3D_AC8_Planar = 0x021000B5,

		PvPixelCoord3D_A16 = 0x011000B6,
		PvPixelCoord3D_B16 = 0x011000B7,
		PvPixelCoord3D_C16 = 0x011000B8,
		PvPixelCoord3D_ABC16 = 0x023000B9,
		PvPixelCoord3D_ABC16_Planar = 0x023000BA,
		PvPixelCoord3D_AC16 = 0x022000BB,
		PvPixelCoord3D_AC16_Planar = 0x022000BC,

		PvPixelCoord3D_A32f = 0x012000BD,
		PvPixelCoord3D_B32f = 0x012000BE,
		PvPixelCoord3D_C32f = 0x012000BF,
		PvPixelCoord3D_ABC32f = 0x026000C0,
		PvPixelCoord3D_ABC32f_Planar = 0x026000C1,
		PvPixelCoord3D_AC32f = 0x024000C2,
		PvPixelCoord3D_AC32f_Planar = 0x024000C3,

		PvPixelConfidence1 = 0x010800C4,
		PvPixelConfidence1p = 0x010100C5,
		PvPixelConfidence8 = 0x010800C6,
		PvPixelConfidence16 = 0x011000C7,
		PvPixelConfidence32f = 0x012000C8,

		PvPixelR8 = 0x010800C9,
		PvPixelR10 = 0x010A00CA,
		PvPixelR12 = 0x010C00CB,
		PvPixelR16 = 0x011000CC,
		PvPixelG8 = 0x010800CD,
		PvPixelG10 = 0x010A00CE,
		PvPixelG12 = 0x010C00CF,
		PvPixelG16 = 0x011000D0,
		PvPixelB8 = 0x010800D1,
		PvPixelB10 = 0x010A00D2,
		PvPixelB12 = 0x010C00D3,
		PvPixelB16 = 0x011000D4,

		PvPixelCoord3D_A10p = 0x010A00D5,
		PvPixelCoord3D_B10p = 0x010A00D6,
		PvPixelCoord3D_C10p = 0x010A00D7,
		PvPixelCoord3D_A12p = 0x010C00D8,
		PvPixelCoord3D_B12p = 0x010C00D9,
		PvPixelCoord3D_C12p = 0x010C00DA,
		PvPixelCoord3D_ABC10p = 0x021E00DB,
		PvPixelCoord3D_ABC10p_Planar = 0x021E00DC,
		PvPixelCoord3D_ABC12p = 0x022400DE,
		PvPixelCoord3D_ABC12p_Planar = 0x022400DF,
		PvPixelCoord3D_AC10p = 0x021400F0,
		PvPixelCoord3D_AC10p_Planar = 0x021400F1,
		PvPixelCoord3D_AC12p = 0x021800F2,
		PvPixelCoord3D_AC12p_Planar = 0x021800F3,
		PvPixelMono14p = 0x010E0104,
		PvPixelBayerGR14p = 0x010E0105,
		PvPixelBayerRG14p = 0x010E0106,
		PvPixelBayerGB14p = 0x010E0107,
		PvPixelBayerBG14p = 0x010E0108,
		PvPixelBayerGR14 = 0x01100109,
		PvPixelBayerRG14 = 0x0110010A,
		PvPixelBayerGB14 = 0x0110010B,
		PvPixelBayerBG14 = 0x0110010C,
		PvPixelBayerGR4p = 0x0104010D,
		PvPixelBayerRG4p = 0x0104010E,
		PvPixelBayerGB4p = 0x0104010F,
		PvPixelBayerBG4p = 0x01040110,

		PvPixelMono32 = 0x01200111,
		PvPixelData8 = 0x01080116,
		PvPixelData8s = 0x01080117,
		PvPixelData16 = 0x01100118,
		PvPixelData16s = 0x01100119,
		PvPixelData32 = 0x0120011A,
		PvPixelData32s = 0x0120011B,
		PvPixelData32f = 0x0120011C,
		PvPixelData64 = 0x0140011D,
		PvPixelData64s = 0x0140011E,
		PvPixelData64f = 0x0140011F,
	};

	/// <summary>
	/// Members are int-backed and, apart from the explicit -1, run without gaps up to
	/// PvTapGeometryLast. Unlike PvPixelType, a simple range check is therefore enough to validate
	/// an int cast to this type.
	/// </summary>
	public enum PvTapGeometryEnum
	{
		/// <summary>
		/// Unknown is -1, so it lies outside the zero-based range. default(PvTapGeometryEnum) is 0,
		/// which is PvTapGeometryAS_2X_1Y and not Unknown, so a field that was never set reads as a
		/// real area-scan geometry.
		/// </summary>
		PvTapGeometryUnknown = -1,		// Unknown tap geometry

		// Area-scan tap geometries

		PvTapGeometryAS_2X_1Y = 0,
		PvTapGeometryAS_2XE_1Y = 1,
		PvTapGeometryAS_2XM_1Y = 2,
		PvTapGeometryAS_1X_1Y2 = 3,
		PvTapGeometryAS_1X_2YE = 4,
		PvTapGeometryAS_4X_1Y = 5,
		PvTapGeometryAS_2X2_1Y = 6,
		PvTapGeometryAS_2X2M_1Y = 7,
		PvTapGeometryAS_1X2_2YE = 8,
		PvTapGeometryAS_1X2_1Y2 = 9,
		PvTapGeometryAS_2X_2YE = 10,
		PvTapGeometryAS_2X_1Y2 = 11,
		PvTapGeometryAS_2X2E_1Y = 12,
		PvTapGeometryAS_2XE_2YE = 13,
		PvTapGeometryAS_2XE_1Y2 = 14,
		PvTapGeometryAS_2XM_2YE = 15,
		PvTapGeometryAS_2XM_1Y2 = 16,
		PvTapGeometryAS_8X_1Y = 17,
		PvTapGeometryAS_4X2_1Y = 18,
		PvTapGeometryAS_4X2E_1Y = 19,
		PvTapGeometryAS_2X2E_2YE = 20,


		// Line-scan tap geometries

		PvTapGeometryLS_2X = 21,
		/// <summary>
		/// Line-scan values start at 21, right after the last area-scan value of 20. For any value
		/// from 0 to 30, comparing with (int)PvTapGeometryLS_2X tells area-scan from line-scan.
		/// </summary>
		PvTapGeometryLS_2XE = 22,
		PvTapGeometryLS_2XM = 23,
		PvTapGeometryLS_4X = 24,
		PvTapGeometryLS_2X2 = 25,
		PvTapGeometryLS_2X2E = 26,
		PvTapGeometryLS_2X2M = 27,
		PvTapGeometryLS_8X = 28,
		PvTapGeometryLS_4X2 = 29,
		PvTapGeometryLS_4X2E = 30,



		/// <summary>
		/// This member has no explicit value, so it takes 31, one more than PvTapGeometryLS_4X2E. A
		/// valid geometry g satisfies 0 &lt;= g &lt; PvTapGeometryLast. A new geometry must be
		/// inserted before this member so the bound moves with it; one placed after it falls
		/// outside the checked range.
		/// </summary>
		PvTapGeometryLast		// used for checking value ranges.  Should always remain the last enum value.
	};

	/// <summary>
	/// Numeric order follows USB speed order from Low (1) to Super (4), so comparisons such as
	/// speed &gt;= PvUSBSpeedHigh work. The two values that are not speeds, -1 and 0, both sit
	/// below Low and fail such a test.
	/// </summary>
	public enum PvUSBSpeed
	{
		PvUSBSpeedUnsupported	= -1,	// adapter driver is not installed or the device is not connected
		/// <summary>
		/// Zero is the default, so a PvUSBSpeed field that was never set reads as Unknown rather
		/// than Unsupported.
		/// </summary>
		PvUSBSpeedUnknown		= 0,    // indicates that the device speed is unknown
		PvUSBSpeedLow			= 1,    // USB speed low
		PvUSBSpeedFull			= 2,	// USB speed full
		PvUSBSpeedHigh			= 3	,	// USB speed high
		PvUSBSpeedSuper			= 4,	// USB speed super
	};	

	/// <summary>
	/// Only PvUSBStatusConnected describes a working link. Every positive value is a failure or an
	/// in-progress state, and -1 means the library has not been initialized yet.
	/// </summary>
	public enum PvUSBStatus
	{
		PvUSBStatusNotInitialized		= -1, // The Pv library is not yet initialized
		/// <summary>
		/// Connected is 0, which is also default(PvUSBStatus). A status field that was never
		/// written therefore reads as a healthy connection rather than PvUSBStatusNotInitialized,
		/// and code that must tell these apart has to set NotInitialized explicitly.
		/// </summary>
		PvUSBStatusConnected			= 0,  // Connection is fine, no problem detected
		PvUSBStatusFailedEnumeration	= 1,  // The device failed to enumerate
		PvUSBStatusGeneralFailure		= 2,  // Unspecified failure
		PvUSBStatusCausedOvercurrent	= 3,  // The device caused an overcurrent
		PvUSBStatusNotEnoughPower		= 4,  // Not enough power available
		PvUSBStatusNotEnoughBandwidth	= 5,  // Not enough bandwidth to support the minimum requirements
		PvUSBStatusHubNestedTooDeeply	= 6,  // The hub is nested too deeply
		PvUSBStatusInLegacyHub			= 7,  // The device is in a Legacy hub
		PvUSBStatusEnumerating			= 8,  // The device is being enumerated
		/// <summary>
		/// Values 8 and 9 describe a device still being enumerated or reset. A test such as status
		/// != PvUSBStatusConnected catches these in-progress states along with the failures 1
		/// through 7 and the uninitialized -1.
		/// </summary>
		PvUSBStatusReset				= 9,  // The device is being reset
	};
	#endregion PvLibEnums

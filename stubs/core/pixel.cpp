// Stand-in for the native SDK: pixel-type queries, GenDC constants and version strings.
// Sizes come from the pixel type's bit layout; names come from the table below, which lists the
// pixel types of the wrappers' PvPixelType enum.
#include "standin.h"
#include <cctype>

static const struct { uint32_t type; const char *name; } sPixelNames[] = {
  { 0x01080001u, "Mono8" },
  { 0x01080002u, "Mono8s" },
  { 0x01100003u, "Mono10" },
  { 0x010C0004u, "Mono10Packed" },
  { 0x01100005u, "Mono12" },
  { 0x010C0006u, "Mono12Packed" },
  { 0x01100007u, "Mono16" },
  { 0x01080008u, "BayerGR8" },
  { 0x01080009u, "BayerRG8" },
  { 0x0108000Au, "BayerGB8" },
  { 0x0108000Bu, "BayerBG8" },
  { 0x0110000Cu, "BayerGR10" },
  { 0x0110000Du, "BayerRG10" },
  { 0x0110000Eu, "BayerGB10" },
  { 0x0110000Fu, "BayerBG10" },
  { 0x01100010u, "BayerGR12" },
  { 0x01100011u, "BayerRG12" },
  { 0x01100012u, "BayerGB12" },
  { 0x01100013u, "BayerBG12" },
  { 0x02180014u, "RGB8" },
  { 0x02180015u, "BGR8" },
  { 0x02200016u, "RGBa8" },
  { 0x02200017u, "BGRa8" },
  { 0x02300018u, "RGB10" },
  { 0x02300019u, "BGR10" },
  { 0x0230001Au, "RGB12" },
  { 0x0230001Bu, "BGR12" },
  { 0x0220001Cu, "RGB10V1Packed" },
  { 0x0220001Du, "RGB10p32" },
  { 0x020C001Eu, "YUV411_8_UYYVYY" },
  { 0x0210001Fu, "YUV422_8_UYVY" },
  { 0x02180020u, "YUV8_UYV" },
  { 0x02180021u, "RGB8_Planar" },
  { 0x02300022u, "RGB10_Planar" },
  { 0x02300023u, "RGB12_Planar" },
  { 0x02300024u, "RGB16_Planar" },
  { 0x01100025u, "Mono14" },
  { 0x010C0026u, "BayerGR10Packed" },
  { 0x010C0027u, "BayerRG10Packed" },
  { 0x010C0028u, "BayerGB10Packed" },
  { 0x010C0029u, "BayerBG10Packed" },
  { 0x010C002Au, "BayerGR12Packed" },
  { 0x010C002Bu, "BayerRG12Packed" },
  { 0x010C002Cu, "BayerGB12Packed" },
  { 0x010C002Du, "BayerBG12Packed" },
  { 0x0110002Eu, "BayerGR16" },
  { 0x0110002Fu, "BayerRG16" },
  { 0x01100030u, "BayerGB16" },
  { 0x01100031u, "BayerBG16" },
  { 0x02100032u, "YUV422_8" },
  { 0x02300033u, "RGB16" },
  { 0x02240034u, "RGB12V1Packed" },
  { 0x02100035u, "RGB565p" },
  { 0x02100036u, "BGR565p" },
  { 0x01010037u, "Mono1p" },
  { 0x01020038u, "Mono2p" },
  { 0x01040039u, "Mono4p" },
  { 0x0218003Au, "YCbCr8_CbYCr" },
  { 0x0210003Bu, "YCbCr422_8" },
  { 0x020C003Cu, "YCbCr411_8_CbYYCrYY" },
  { 0x0218003Du, "YCbCr601_8_CbYCr" },
  { 0x0210003Eu, "YCbCr601_422_8" },
  { 0x020C003Fu, "YCbCr601_411_8_CbYYCrYY" },
  { 0x02180040u, "YCbCr709_8_CbYCr" },
  { 0x02100041u, "YCbCr709_422_8" },
  { 0x020C0042u, "YCbCr709_411_8_CbYYCrYY" },
  { 0x02100043u, "YCbCr422_8_CbYCrY" },
  { 0x02100044u, "YCbCr601_422_8_CbYCrY" },
  { 0x02100045u, "YCbCr709_422_8_CbYCrY" },
  { 0x010A0046u, "Mono10p" },
  { 0x010C0047u, "Mono12p" },
  { 0x021E0048u, "BGR10p" },
  { 0x02240049u, "BGR12p" },
  { 0x0230004Au, "BGR14" },
  { 0x0230004Bu, "BGR16" },
  { 0x0240004Cu, "BGRa10" },
  { 0x0228004Du, "BGRa10p" },
  { 0x0240004Eu, "BGRa12" },
  { 0x0230004Fu, "BGRa12p" },
  { 0x02400050u, "BGRa14" },
  { 0x02400051u, "BGRa16" },
  { 0x021E0052u, "RGB10p" },
  { 0x010A0052u, "BayerBG10p" },
  { 0x010C0053u, "BayerBG12p" },
  { 0x010A0054u, "BayerGB10p" },
  { 0x010C0055u, "BayerGB12p" },
  { 0x010A0056u, "BayerGR10p" },
  { 0x010C0057u, "BayerGR12p" },
  { 0x010A0058u, "BayerRG10p" },
  { 0x010C0059u, "BayerRG12p" },
  { 0x020C005Au, "YCbCr411_8" },
  { 0x0218005Bu, "YCbCr8" },
  { 0x0224005Cu, "RGB12p" },
  { 0x0230005Du, "RGB14" },
  { 0x0240005Eu, "RGBa10" },
  { 0x0228005Fu, "RGBa10p" },
  { 0x02400060u, "RGBa12" },
  { 0x02300061u, "RGBa12p" },
  { 0x02400062u, "RGBa14" },
  { 0x02400063u, "RGBa16" },
  { 0x02200065u, "YCbCr422_10" },
  { 0x02200066u, "YCbCr422_12" },
  { 0x01080067u, "SCF1WBWG8" },
  { 0x01100068u, "SCF1WBWG10" },
  { 0x010A0069u, "SCF1WBWG10p" },
  { 0x0110006Au, "SCF1WBWG12" },
  { 0x010C006Bu, "SCF1WBWG12p" },
  { 0x0110006Cu, "SCF1WBWG14" },
  { 0x0110006Du, "SCF1WBWG16" },
  { 0x0108006Eu, "SCF1WGWB8" },
  { 0x0110006Fu, "SCF1WGWB10" },
  { 0x010A0070u, "SCF1WGWB10p" },
  { 0x01100071u, "SCF1WGWB12" },
  { 0x010C0072u, "SCF1WGWB12p" },
  { 0x01100073u, "SCF1WGWB14" },
  { 0x01100074u, "SCF1WGWB16" },
  { 0x01080075u, "SCF1WGWR8" },
  { 0x01100076u, "SCF1WGWR10" },
  { 0x010A0077u, "SCF1WGWR10p" },
  { 0x01100078u, "SCF1WGWR12" },
  { 0x010C0079u, "SCF1WGWR12p" },
  { 0x0110007Au, "SCF1WGWR14" },
  { 0x0110007Bu, "SCF1WGWR16" },
  { 0x0108007Cu, "SCF1WRWG8" },
  { 0x0110007Du, "SCF1WRWG10" },
  { 0x010A007Eu, "SCF1WRWG10p" },
  { 0x0110007Fu, "SCF1WRWG12" },
  { 0x010C0080u, "SCF1WRWG12p" },
  { 0x01100081u, "SCF1WRWG14" },
  { 0x01100082u, "SCF1WRWG16" },
  { 0x02300083u, "YCbCr10_CbYCr" },
  { 0x021E0084u, "YCbCr10p_CbYCr" },
  { 0x02300085u, "YCbCr12_CbYCr" },
  { 0x02240086u, "YCbCr12p_CbYCr" },
  { 0x02140087u, "YCbCr422_10p" },
  { 0x02180088u, "YCbCr422_12p" },
  { 0x02300089u, "YCbCr601_10_CbYCr" },
  { 0x021E008Au, "YCbCr601_10p_CbYCr" },
  { 0x0230008Bu, "YCbCr601_12_CbYCr" },
  { 0x0224008Cu, "YCbCr601_12p_CbYCr" },
  { 0x0220008Du, "YCbCr601_422_10" },
  { 0x0214008Eu, "YCbCr601_422_10p" },
  { 0x0220008Fu, "YCbCr601_422_12" },
  { 0x02180090u, "YCbCr601_422_12p" },
  { 0x02300091u, "YCbCr709_10_CbYCr" },
  { 0x021E0092u, "YCbCr709_10p_CbYCr" },
  { 0x02300093u, "YCbCr709_12_CbYCr" },
  { 0x02240094u, "YCbCr709_12p_CbYCr" },
  { 0x02200095u, "YCbCr709_422_10" },
  { 0x02140096u, "YCbCr709_422_10p" },
  { 0x02200097u, "YCbCr709_422_12" },
  { 0x02180098u, "YCbCr709_422_12p" },
  { 0x02200099u, "YCbCr422_10_CbYCrY" },
  { 0x0214009Au, "YCbCr422_10p_CbYCrY" },
  { 0x0220009Bu, "YCbCr422_12_CbYCrY" },
  { 0x0218009Cu, "YCbCr422_12p_CbYCrY" },
  { 0x0220009Du, "YCbCr601_422_10_CbYCrY" },
  { 0x0214009Eu, "YCbCr601_422_10p_CbYCrY" },
  { 0x0220009Fu, "YCbCr601_422_12_CbYCrY" },
  { 0x021800A0u, "YCbCr601_422_12p_CbYCrY" },
  { 0x022000A1u, "YCbCr709_422_10_CbYCrY" },
  { 0x021400A2u, "YCbCr709_422_10p_CbYCrY" },
  { 0x022000A3u, "YCbCr709_422_12_CbYCrY" },
  { 0x021800A4u, "YCbCr709_422_12p_CbYCrY" },
  { 0x021000A5u, "BiColorRGBG8" },
  { 0x021000A6u, "BiColorBGRG8" },
  { 0x022000A7u, "BiColorRGBG10" },
  { 0x021400A8u, "BiColorRGBG10p" },
  { 0x022000A9u, "BiColorBGRG10" },
  { 0x021400AAu, "BiColorBGRG10p" },
  { 0x022000ABu, "BiColorRGBG12" },
  { 0x021800ACu, "BiColorRGBG12p" },
  { 0x022000ADu, "BiColorBGRG12" },
  { 0x021800AEu, "BiColorBGRG12p" },
  { 0x010800AFu, "Coord3D_A8" },
  { 0x010800B0u, "Coord3D_B8" },
  { 0x010800B1u, "Coord3D_C8" },
  { 0x021800B2u, "Coord3D_ABC8" },
  { 0x021800B3u, "Coord3D_ABC8_Planar" },
  { 0x021000B4u, "Coord3D_AC8" },
  { 0x021000B5u, "Coord3D_AC8_Planar" },
  { 0x011000B6u, "Coord3D_A16" },
  { 0x011000B7u, "Coord3D_B16" },
  { 0x011000B8u, "Coord3D_C16" },
  { 0x023000B9u, "Coord3D_ABC16" },
  { 0x023000BAu, "Coord3D_ABC16_Planar" },
  { 0x022000BBu, "Coord3D_AC16" },
  { 0x022000BCu, "Coord3D_AC16_Planar" },
  { 0x012000BDu, "Coord3D_A32f" },
  { 0x012000BEu, "Coord3D_B32f" },
  { 0x012000BFu, "Coord3D_C32f" },
  { 0x026000C0u, "Coord3D_ABC32f" },
  { 0x026000C1u, "Coord3D_ABC32f_Planar" },
  { 0x024000C2u, "Coord3D_AC32f" },
  { 0x024000C3u, "Coord3D_AC32f_Planar" },
  { 0x010800C4u, "Confidence1" },
  { 0x010100C5u, "Confidence1p" },
  { 0x010800C6u, "Confidence8" },
  { 0x011000C7u, "Confidence16" },
  { 0x012000C8u, "Confidence32f" },
  { 0x010800C9u, "R8" },
  { 0x010A00CAu, "R10" },
  { 0x010C00CBu, "R12" },
  { 0x011000CCu, "R16" },
  { 0x010800CDu, "G8" },
  { 0x010A00CEu, "G10" },
  { 0x010C00CFu, "G12" },
  { 0x011000D0u, "G16" },
  { 0x010800D1u, "B8" },
  { 0x010A00D2u, "B10" },
  { 0x010C00D3u, "B12" },
  { 0x011000D4u, "B16" },
  { 0x010A00D5u, "Coord3D_A10p" },
  { 0x010A00D6u, "Coord3D_B10p" },
  { 0x010A00D7u, "Coord3D_C10p" },
  { 0x010C00D8u, "Coord3D_A12p" },
  { 0x010C00D9u, "Coord3D_B12p" },
  { 0x010C00DAu, "Coord3D_C12p" },
  { 0x021E00DBu, "Coord3D_ABC10p" },
  { 0x021E00DCu, "Coord3D_ABC10p_Planar" },
  { 0x022400DEu, "Coord3D_ABC12p" },
  { 0x022400DFu, "Coord3D_ABC12p_Planar" },
  { 0x021400F0u, "Coord3D_AC10p" },
  { 0x021400F1u, "Coord3D_AC10p_Planar" },
  { 0x021800F2u, "Coord3D_AC12p" },
  { 0x021800F3u, "Coord3D_AC12p_Planar" },
  { 0x010E0104u, "Mono14p" },
  { 0x010E0105u, "BayerGR14p" },
  { 0x010E0106u, "BayerRG14p" },
  { 0x010E0107u, "BayerGB14p" },
  { 0x010E0108u, "BayerBG14p" },
  { 0x01100109u, "BayerGR14" },
  { 0x0110010Au, "BayerRG14" },
  { 0x0110010Bu, "BayerGB14" },
  { 0x0110010Cu, "BayerBG14" },
  { 0x0104010Du, "BayerGR4p" },
  { 0x0104010Eu, "BayerRG4p" },
  { 0x0104010Fu, "BayerGB4p" },
  { 0x01040110u, "BayerBG4p" },
  { 0x01200111u, "Mono32" },
  { 0x01080116u, "Data8" },
  { 0x01080117u, "Data8s" },
  { 0x01100118u, "Data16" },
  { 0x01100119u, "Data16s" },
  { 0x0120011Au, "Data32" },
  { 0x0120011Bu, "Data32s" },
  { 0x0120011Cu, "Data32f" },
  { 0x0140011Du, "Data64" },
  { 0x0140011Eu, "Data64s" },
  { 0x0140011Fu, "Data64f" },
};

const char *si_pixel_type_name(uint32_t aType) {
  for (auto &e : sPixelNames) if (e.type == aType) return e.name;
  return nullptr;
}

static const char *si_pixel_name(uint32_t aType) {
  for (auto &e : sPixelNames) if (e.type == aType) return e.name;
  return nullptr;
}

static uint32_t si_bits(uint32_t aType) { return (aType >> 16) & 0xFF; }

// Significant bits of one component: the last depth in the format's name (Mono12Packed: 12,
// YUV422_8: 8, Coord3D_ABC32f: 32), a "V1" layout tag aside; a name without one gives the size byte.
static uint32_t si_component_bits(uint32_t aType) {
  const char *n = si_pixel_name(aType);
  if (!n) return 0;
  int found = -1;
  for (const char *p = n; *p; p++) {
    if (isdigit((unsigned char)*p) && p > n && !isdigit((unsigned char)p[-1]) && p[-1] != 'V') found = atoi(p);
  }
  return found < 0 ? si_bits(aType) : (uint32_t)found;
}

SI_EXPORT uint32_t CSharp_PvPixelTypeGetPixelBitCount(int t) { return si_bits((uint32_t)t); }
SI_EXPORT uint32_t CSharp_PvPixelTypeGetBitsPerPixel(int t) { return si_bits((uint32_t)t); }
SI_EXPORT uint32_t CSharp_PvPixelTypeGetPixelSize(int t) { return (si_bits((uint32_t)t) + 7) / 8; }
SI_EXPORT uint32_t CSharp_PvPixelTypeGetBitsPerComponent(int t) { return si_component_bits((uint32_t)t); }
SI_EXPORT int CSharp_PvPixelTypeIsPixelHighRes(int t) { return si_component_bits((uint32_t)t) > 8; }
SI_EXPORT int CSharp_PvPixelTypeIsPixelColor(int t) { return ((uint32_t)t & 0x02000000u) != 0; }
SI_EXPORT char16_t *CSharp_PvPixelTypeToString(int t) {
  const char *n = si_pixel_name((uint32_t)t);
  return si_ret(std::string(n ? n : "Undefined"));
}

// GenDC constants: header and component types of the GenDC layout.
SI_EXPORT int CSharp_GDC_COMPONENT_PART_COUNT_MIN_get() { return 1; }
SI_EXPORT int CSharp_GDC_SIGNATURE_get() { return 0x43444E47; }
SI_EXPORT int CSharp_GDC_VERSION_MAJOR_get() { return 1; }
SI_EXPORT int CSharp_GDC_VERSION_MINOR_get() { return 1; }
SI_EXPORT int CSharp_GDC_VERSION_SUBMINOR_get() { return 0; }
SI_EXPORT int CSharp_GDC_HEADER_TYPE_MASK_get() { return 0xF000; }
SI_EXPORT int CSharp_GDC_UNDEFINED_HEADER_get() { return 0x0000; }
SI_EXPORT int CSharp_GDC_CONTAINER_HEADER_get() { return 0x1000; }
SI_EXPORT int CSharp_GDC_COMPONENT_HEADER_get() { return 0x2000; }
SI_EXPORT int CSharp_GDC_PART_HEADER_MIN_get() { return 0x4000; }
SI_EXPORT int CSharp_GDC_PART_HEADER_MAX_get() { return 0x4FFF; }
SI_EXPORT int CSharp_GDC_PART_HEADER_get() { return 0x4000; }
SI_EXPORT int CSharp_GDC_FLOW_TABLE_HEADER_get() { return 0x3000; }
SI_EXPORT int CSharp_GDC_UNDEFINED_COMPONENT_get() { return 0x0000; }
SI_EXPORT int CSharp_GDC_INTENSITY_get() { return 0x0001; }
SI_EXPORT int CSharp_GDC_INFRARED_get() { return 0x0002; }
SI_EXPORT int CSharp_GDC_ULTRAVIOLET_get() { return 0x0003; }
SI_EXPORT int CSharp_GDC_RANGE_get() { return 0x0004; }
SI_EXPORT int CSharp_GDC_REFLECTANCE_get() { return 0x0005; }
SI_EXPORT int CSharp_GDC_CONFIDENCE_get() { return 0x0006; }
SI_EXPORT int CSharp_GDC_SCATTER_get() { return 0x0007; }
SI_EXPORT int CSharp_GDC_DISPARITY_get() { return 0x0008; }
SI_EXPORT int CSharp_GDC_MULTISPECTRAL_get() { return 0x0009; }
SI_EXPORT int CSharp_GDC_EXTENDED_COMPONENT_get() { return 0x7FFF; }
SI_EXPORT int CSharp_GDC_METADATA_get() { return 0x8001; }
SI_EXPORT int CSharp_GDC_CUSTOM_COMPONENT_MIN_get() { return 0xFF00; }
SI_EXPORT int CSharp_GDC_CUSTOM_COMPONENT_MAX_get() { return 0xFFFE; }
SI_EXPORT int CSharp_GDC_CUSTOM_COMPONENT_get() { return 0xFF00; }
SI_EXPORT int CSharp_GDC_RESERVED_COMPONENT_get() { return 0xFFFF; }
SI_EXPORT int CSharp_GDC_UNDEFINED_PART_get() { return 0x0000; }
SI_EXPORT int CSharp_GDC_GENERIC_PART_TYPE_MASK_get() { return 0xFF00; }
SI_EXPORT int CSharp_GDC_GENERIC_PART_METADATA_get() { return 0x4000; }
SI_EXPORT int CSharp_GDC_GENERIC_PART_1D_get() { return 0x4100; }
SI_EXPORT int CSharp_GDC_GENERIC_PART_2D_get() { return 0x4200; }
SI_EXPORT int CSharp_GDC_GENERIC_PART_CUSTOM_get() { return 0x4F00; }
SI_EXPORT int CSharp_GDC_METADATA_GENICAM_CHUNK_get() { return 0x4001; }
SI_EXPORT int CSharp_GDC_METADATA_GENICAM_XML_get() { return 0x4002; }
SI_EXPORT int CSharp_GDC_1D_get() { return 0x4100; }
SI_EXPORT int CSharp_GDC_2D_get() { return 0x4200; }
SI_EXPORT int CSharp_GDC_2D_JPEG_get() { return 0x4201; }
SI_EXPORT int CSharp_GDC_2D_JPEG2000_get() { return 0x4202; }
SI_EXPORT int CSharp_GDC_2D_H264_get() { return 0x4203; }
SI_EXPORT int CSharp_GDC_CONTAINER_COMPONENT_COUNT_MIN_get() { return 1; }

// Version strings of this stand-in; it holds no licence.
SI_EXPORT char16_t *CSharp_VERSION_COMPANY_NAME_get() { return si_ret(std::string("stand-in")); }
SI_EXPORT char16_t *CSharp_VERSION_LICENSING_STRING_get() { return si_ret(std::string("No licence was found.")); }
SI_EXPORT char16_t *CSharp_SOFTWARE_ROOT_get() { return si_ret(std::string("stubs")); }
SI_EXPORT char16_t *CSharp_PRODUCT_NAME_get() { return si_ret(std::string("eBUSDotNet native stand-in")); }
SI_EXPORT char16_t *CSharp_PRODUCT_NAME_MEDIUM_get() { return si_ret(std::string("eBUSDotNet stand-in")); }
SI_EXPORT char16_t *CSharp_PRODUCT_NAME_SHORT_get() { return si_ret(std::string("stand-in")); }
SI_EXPORT char16_t *CSharp_VERSION_COPYRIGHT_get() { return si_ret(std::string("")); }
SI_EXPORT char16_t *CSharp_VERSION_TRADEMARK_get() { return si_ret(std::string("")); }
SI_EXPORT char16_t *CSharp_VERSION_COMMENT_get() { return si_ret(std::string("Native stand-in for tests")); }
SI_EXPORT int CSharp_VERSION_MAJOR_get() { return 1; }
SI_EXPORT int CSharp_VERSION_MINOR_get() { return 0; }
SI_EXPORT int CSharp_VERSION_SUB_get() { return 0; }
SI_EXPORT int CSharp_VERSION_BUILD_get() { return 0; }
SI_EXPORT char16_t *CSharp_VERSION_STRING_get() { return si_ret(std::string("1.0.0.0")); }
SI_EXPORT char16_t *CSharp_NVERSION_STRING_get() { return si_ret(std::string("1,0,0,0")); }

/*
 * Checks the static pixel-type queries and a few constants against fixed expected values.
 */
using Xunit;

public class J02PixelTypeTests {
  [Fact]
  public void PixelFactsFollowTheBitLayout() {
    // RGB8 has three 8-bit components, 24 bits. Mono10Packed reports 12 bits per pixel but 10 per
    // component, so the two queries differ for packed types.
    Assert.Equal(24u, eBUSDotNet.PvPixelTypeGetBitsPerPixel(PvPixelType.PvPixelRGB8));
    Assert.Equal(12u, eBUSDotNet.PvPixelTypeGetBitsPerPixel(PvPixelType.PvPixelMono10Packed));
    Assert.Equal(10u, eBUSDotNet.PvPixelTypeGetBitsPerComponent(PvPixelType.PvPixelMono10Packed));
    Assert.Equal(2u, eBUSDotNet.PvPixelTypeGetPixelSize(PvPixelType.PvPixelMono12Packed));
    Assert.True(eBUSDotNet.PvPixelTypeIsPixelColor(PvPixelType.PvPixelRGB8));
    Assert.False(eBUSDotNet.PvPixelTypeIsPixelColor(PvPixelType.PvPixelMono8));
    Assert.True(eBUSDotNet.PvPixelTypeIsPixelHighRes(PvPixelType.PvPixelMono12));
    Assert.False(eBUSDotNet.PvPixelTypeIsPixelHighRes(PvPixelType.PvPixelBayerRG8));
    Assert.Equal("BayerRG8", eBUSDotNet.PvPixelTypeToString(PvPixelType.PvPixelBayerRG8));
    // An undefined type gives 0 bits instead of an error.
    Assert.Equal(0u, eBUSDotNet.PvPixelTypeGetBitsPerPixel(PvPixelType.PvPixelUndefined));
  }

  [Fact]
  public void GenDCConstantsAndVersionAreRead() {
    // The mask keeps only the header-type bits of the container header value.
    Assert.Equal(0x43444E47, eBUSDotNet.GDC_SIGNATURE);
    Assert.Equal(0x1000, eBUSDotNet.GDC_CONTAINER_HEADER & eBUSDotNet.GDC_HEADER_TYPE_MASK);
    // VERSION_STRING must be the four numeric parts joined by dots, in major, minor, sub, build
    // order.
    Assert.Equal(eBUSDotNet.VERSION_MAJOR + "." + eBUSDotNet.VERSION_MINOR + "." + eBUSDotNet.VERSION_SUB + "." + eBUSDotNet.VERSION_BUILD, eBUSDotNet.VERSION_STRING);
  }
}

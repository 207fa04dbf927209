/*
 * Builds a multipart payload of an image, a JPEG, an H264 and a chunk part in one buffer, then
 * reads it back through a second container view. Parts are declared first and memory comes from
 * AllocAllParts, so each part's size and offset are fixed before any data is written; final
 * heights and lengths are set after filling.
 */
using System;
using Xunit;

public class J09MultiPartPayloadsTests {
  [Fact]
  public unsafe void SectionsAddedToABufferReadBackWithTheirTypesAndData() {
    PvBuffer buffer = new PvBuffer(PvPayloadType.PvPayloadTypeMultiPart);
    IPvMultiPartContainer container = buffer.GetMultiPartContainer();
    Assert.True(container.AddImagePart(PvMultiPartDataType.PvMultiPart2DImage, 16, 8, PvPixelType.PvPixelMono8, 2, 3).IsOK);
    Assert.True(container.AddJPEGPart(PvMultiPartDataType.PvMultiPartJPEGImage, 100, 1, 90000, 7).IsOK);
    Assert.True(container.AddJPEGPart(PvMultiPartDataType.PvMultiPartH264Image, 50, 0, 90000, 0).IsOK);
    Assert.True(container.AddChunkPart(64, 5).IsOK);
    Assert.True(container.SetPartIDs(1, 4, 5, 6).IsOK);
    Assert.True(container.AllocAllParts().IsOK);
    // The allocated size is the sum of the declared parts: 128 image bytes plus 100, 50 and 64, or
    // 342.
    Assert.Equal(16u * 8 + 100 + 50 + 64, buffer.PvSize);

    for (int i = 0; i < 128; i++) container[0].GetImage().GetDataPointer()[i] = (byte)i;
    container[1].GetDataPointer()[0] = 0xFF;
    // A final height of 6 shrinks the image to 16 x 6 = 96 effective bytes, as read back below.
    Assert.True(container.SetPartFinalImageHeight(0, 6).IsOK);
    Assert.True(container.SetPartFinalLength(1, 40).IsOK);
    Assert.True(((IPvChunkData)container[3]).AddChunk(0x10, new byte[] { 1, 2, 3, 4 }, 4).IsOK);
    Assert.True(container.Validate().IsOK);

    IPvMultiPartContainer read = buffer.GetMultiPartContainer();
    Assert.Equal(4u, read.PartCount);
    Assert.Equal(PvMultiPartDataType.PvMultiPart2DImage, read[0].DataType);
    IPvImage image = read[0].GetImage();
    Assert.Equal(16u, image.Width);
    Assert.Equal(6u, image.Height);
    // The last argument of AddImagePart, 3, comes back as the Y offset.
    Assert.Equal(3u, image.GetOffsetY());
    Assert.Equal(96u, read[0].EffectiveSize);
    // The image part starts at buffer offset 0, so byte 77 holds the 77 the loop wrote.
    Assert.Equal(77, buffer.GetDataPointer()[77]);

    IPvImageJPEG jpeg = read[1].GetJPEG();
    Assert.Equal(40ul, jpeg.DataSize);
    Assert.Equal(7u, jpeg.DataFormat);
    Assert.Equal(0xFF, jpeg.GetDataPointer()[0]);
    // The JPEG part starts at 128, after the full declared image size rather than the final 96
    // bytes.
    Assert.Equal(0xFF, buffer.GetDataPointer()[128]);
    Assert.Equal(6u, read[1].RegionID);
    Assert.Equal(PvMultiPartDataType.PvMultiPartH264Image, read[2].DataType);
    Assert.Null(read[2].GetImage());
    Assert.Equal(3, read[3].GetChunkData().GetChunkRawDataByID(0x10)[2]);
    Assert.Null(read[4]);

    // Six more chunk parts bring the count to 10, and the next add overflows.
    for (int i = 4; i < 10; i++) Assert.True(container.AddChunkPart(8, 0).IsOK);
    Assert.Equal(eBUSDotNet.PV_ERR_OVERFLOW, container.AddChunkPart(8, 0).PvCode);
  }
}

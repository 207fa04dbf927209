/*
 * Builds GenDC containers directly in buffers and also streams them from a software device. The
 * first class writes one intensity component holding a 2D image part, an H264 part and a GenICam
 * chunk part, then calls GetGenDC on the same buffer again and checks headers, sizes, offsets and
 * data through that view. It also checks that a chunk writer keeps its buffer usable and that an
 * H264 access unit stores NAL units. The second class runs a GenDC source behind a TestCamera and
 * checks each container the pipeline delivers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Xunit;

public class J08GenDCContainersTests {
  [Fact]
  public unsafe void ContainerBuiltInABufferReadsBackPartByPart() {
    // Every write below and the final read-back go through this one 256-byte allocation.
    PvBuffer buffer = new PvBuffer(PvPayloadType.PvPayloadTypeGenDC);
    Assert.True(buffer.Alloc(256).IsOK);
    IPvGenericDataContainer container = buffer.GetGenDC();
    // Id 7 is written through the mutable header and read back as header.Id further down.
    container.GetMutableHeader().Id = 7;
    // AddComponent returns the new component's index, which the indexer turns into the component
    // object; AddPart is used the same way for each part.
    IPvGenericDataComponent component = container[container.AddComponent(PvComponentType.PvComponentIntensity)];

    IPvGenericDataPart imagePart = component[component.AddPart(PvGenDCPartType.PvGenDCPartType2D, 0)];
    GenDCPartHeader2D image = imagePart.Get2DHeader();
    // 8 x 4 Mono8 pixels make 32 bytes, which is set as DataSize; the loop writes i * 3 into each
    // byte so the read-back can check every one.
    image.Format = PvPixelType.PvPixelMono8;
    image.SizeX = 8;
    image.SizeY = 4;
    image.DataSize = 32;
    for (int i = 0; i < 32; i++) imagePart.GetDataPointer()[i] = (byte)(i * 3);

    // Byte 4 of this part's 5 data bytes is set to 0x65 so its position can be checked after the
    // read-back.
    IPvGenericDataPart h264Part = component[component.AddPart(PvGenDCPartType.PvGenDCPartType2DH264, 1)];
    GenDCPartHeaderH264 h264 = h264Part.GetH264Header();
    h264.SizeX = 64;
    h264.DataSize = 5;
    h264.InfoTypeSpecific.ProfileIDC = 100;
    h264.InfoTypeSpecific.Flags.PM = 1;
    h264Part.GetDataPointer()[4] = 0x65;

    IPvGenericDataPart chunkPart = component[component.AddPart(PvGenDCPartType.PvGenDCPartTypeMetadataGenICamChunk, 2)];
    chunkPart.GetGenICamChunkHeader().InfoTypeSpecific = 9;
    IPvGenDCChunkWriter writer = chunkPart.GetGenDCChunkWriter();
    // The 4-byte and 8-byte chunks fit, but the 200-byte chunk does not fit in what is left of the
    // buffer; the later ChunkCount of 2 shows it was not added.
    Assert.True(writer.AddChunk(0x1234, new byte[] { 1, 2, 3, 4 }, 4).IsOK);
    Assert.True(writer.AddChunk(0x99, new byte[] { 5, 6, 7, 8, 9, 10, 11, 12 }, 8).IsOK);
    Assert.Equal(eBUSDotNet.PV_BUFFER_TOO_SMALL, writer.AddChunk(1, new byte[200], 200).PvCode);

    IPvGenericDataContainer read = buffer.GetGenDC();
    Assert.True(read.IsValid);
    GenDCContainerHeader header = read.GetHeader();
    Assert.Equal(GenDCSignature.GenDCSignatureGNDC, header.Signature);
    Assert.Equal(GenDCHeaderType.GenDCHeaderTypeContainer, header.HeaderType);
    Assert.Equal(7ul, header.Id);
    // The expected terms add up to 328 bytes for one component with three parts.
    Assert.Equal(56u + 8 + 48 + 3 * 8 + 56 + 72 + 64, header.DescriptorSize);
    // Total data is 65 bytes: the image's 32, the H264 part's 5, and 28 for the chunk part.
    Assert.Equal(32ul + 5 + 4 + 8 + 8 + 8, read.DataSize);
    IPvGenericDataComponent comp = read[0];
    Assert.Equal(PvComponentType.PvComponentIntensity, comp.TypeIDEnum);
    Assert.Equal(3u, comp.PartCount);
    // Part 0's header starts at 64 + 72 = 136 bytes; index 3 is past the three parts and yields
    // null instead of throwing.
    Assert.Equal(64ul + 72, comp.GetPartHeaderOffset(0));
    Assert.Null(comp[3]);

    PvGenDCPart2DFields fields = new PvGenDCPart2DFields();
    // Get2DSpecificFields fills the caller's fields object from the 2D header, so SizeY comes back
    // as the 4 set above.
    Assert.True(comp[0].Get2DSpecificFields(fields).IsOK);
    Assert.Equal(4u, fields.SizeY);
    IPvGenDCImage readImage = comp[0].GetGenDCImage();
    Assert.Equal(PvPixelType.PvPixelMono8, readImage.PixelType);
    Assert.Equal(32u, readImage.ImageSize);
    for (int i = 0; i < 32; i++) Assert.Equal((byte)(i * 3), readImage.GetDataPointer()[i]);

    PvGenDCPartH264Fields h264Fields = new PvGenDCPartH264Fields();
    Assert.True(comp[1].GetH264SpecificFields(h264Fields).IsOK);
    Assert.Equal(64u, h264Fields.SizeX);
    Assert.Equal(100, h264Fields.ProfileIDC);
    Assert.Equal(1, h264Fields.Flags.PM);
    // DataOffset 32 puts the H264 data right after the 32 image bytes, and GetGenDCImage returns
    // null for this part, which is not 2D.
    Assert.Equal(PvGenDCPartType.PvGenDCPartType2DH264, comp[1].HeaderTypeEnum);
    Assert.Equal(32ul, comp[1].DataOffset);
    Assert.Equal(0x65, comp[1].GetDataPointer()[4]);
    Assert.Null(comp[1].GetGenDCImage());

    PvGenDCPartMetadataFields metadata = new PvGenDCPartMetadataFields();
    Assert.True(comp[2].GetMetadataSpecificFields(metadata).IsOK);
    // The InfoTypeSpecific value of 9 set on the chunk header comes back through the metadata
    // fields.
    Assert.Equal(9ul, metadata.InfoTypeSpecific);
    IPvGenDCChunkData chunks = comp[2].GetGenDCChunkData();
    Assert.Equal(2u, chunks.ChunkCount);
    // Index 1 is the second chunk added, ID 0x99. Lookups by ID give size 4 for 0x1234 and 8 as
    // byte 3 of 0x99's payload.
    Assert.True(chunks.GetChunkIDByIndex(1, out uint id).IsOK);
    Assert.Equal(0x99u, id);
    Assert.Equal(4u, chunks.GetChunkSizeByID(0x1234));
    Assert.Equal(8, chunks.GetChunkRawDataByID(0x99)[3]);
  }

  /// <summary>
  /// NoInlining keeps the buffer a local of this method alone, so after it returns nothing in the
  /// test refers to the buffer except through the writer.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  static IPvGenDCChunkWriter ChunkWriterOfAnUnheldBuffer() {
    PvBuffer buffer = new PvBuffer(PvPayloadType.PvPayloadTypeGenDC);
    buffer.Alloc(256);
    IPvGenericDataContainer container = buffer.GetGenDC();
    IPvGenericDataComponent component = container[container.AddComponent(PvComponentType.PvComponentIntensity)];
    return component[component.AddPart(PvGenDCPartType.PvGenDCPartTypeMetadataGenICamChunk, 0)].GetGenDCChunkWriter();
  }

  [Fact]
  public void AChunkWriterKeepsItsBufferReachable() {
    IPvGenDCChunkWriter writer = ChunkWriterOfAnUnheldBuffer();
    // Collecting and waiting for finalizers gives any finalizer of the buffer a chance to run
    // before the writer is used again; AddChunk must still succeed.
    GC.Collect();
    GC.WaitForPendingFinalizers();
    Assert.True(writer.AddChunk(5, new byte[] { 1, 2, 3, 4 }, 4).IsOK);
  }

  [Fact]
  public unsafe void H264AccessUnitKeepsItsNALUnits() {
    // With an H264 payload type, the access unit takes its own 64 bytes through Alloc.
    PvBuffer buffer = new PvBuffer(PvPayloadType.PvPayloadTypeH264);
    IPvH264AccessUnit unit = buffer.GetH264AccessUnit();
    Assert.True(unit.Alloc(64).IsOK);
    Assert.True(unit.AddNAL(new byte[] { 0x67, 0x42, 0x00, 0x1E }, 4).IsOK);
    Assert.True(unit.AddNAL(new byte[] { 0x65, 0x88, 0x80 }, 3).IsOK);
    Assert.Equal(2u, unit.NALCount);
    // Two NAL units of 4 and 3 bytes give a NALDataSize of 15, which is 8 bytes more than their 7
    // payload bytes.
    Assert.Equal(15u, unit.NALDataSize);
    Assert.True(unit.HasSPS());
    // GetNALPtr gives the second unit's pointer with length 3, and nal[1] is 0x88; index 2 is past
    // the two units and fails.
    Assert.True(unit.GetNALPtr(1, out byte* nal, out uint length).IsOK);
    Assert.Equal(3u, length);
    Assert.Equal(0x88, nal[1]);
    Assert.False(unit.GetNALPtr(2, out nal, out length).IsOK);
  }
}

[Collection("Network")]
public class J08GenDCStreamingTests {
  // A GenDC source that leaves the container to the device's manager: its 4 x 2 Mono8 image, whose
  // bytes are the frame number plus their index, at the image part's offset.
  class GenDCSource : IPvSWStreamingChannelSourceGenDC {
    /// <summary>
    /// Buffers queued by the streaming side wait here in arrival order until RetrieveBuffer fills
    /// them and hands them back.
    /// </summary>
    Queue<PvBuffer> mQueue = new Queue<PvBuffer>();
    /// <summary>
    /// Counts the buffers handed out; AllocBuffer stops at 2, which matches the pipeline's
    /// BufferCount in the test.
    /// </summary>
    int mAllocated;
    /// <summary>
    /// Frame counter for the pixel pattern; its start value of 40 matches the test's frame loop.
    /// </summary>
    byte mFrame = 40;

    public override uint GetWidth() { return 4; }
    public override uint GetHeight() { return 2; }
    public override PvPixelType GetPixelType() { return PvPixelType.PvPixelMono8; }

    public override PvBuffer AllocBuffer() {
      // Returns null, so no buffer is made, once two buffers exist or while the manager is not yet
      // set; each buffer gets the manager's total payload size.
      if (mAllocated == 2 || mGDCManager == null) return null;
      mAllocated++;
      PvBuffer buffer = new PvBuffer(PvPayloadType.PvPayloadTypeGenDC);
      buffer.Alloc((uint)mGDCManager.GetTotalPayloadSize());
      return buffer;
    }

    public override PvResult QueueBuffer(PvBuffer aBuffer) {
      mQueue.Enqueue(aBuffer);
      return new PvResult(eBUSDotNet.PV_OK);
    }

    public override unsafe PvResult RetrieveBuffer(out PvBuffer aBuffer) {
      aBuffer = mQueue.Count == 0 ? null : mQueue.Dequeue();
      if (aBuffer == null) return new PvResult(eBUSDotNet.PV_NO_AVAILABLE_DATA);
      // Part 0 of component 0 in the manager's container is the image part, and its DataOffset
      // places the pattern inside the buffer, so frame 40 writes 40 to 47 into the 8 bytes.
      IPvGenericDataPart part = mGDCManager.GetGenDC()[0][0];
      byte* data = aBuffer.GetDataPointer() + part.DataOffset;
      for (uint i = 0; i < part.DataSize; i++) data[i] = (byte)(mFrame + i);
      mFrame++;
      return new PvResult(eBUSDotNet.PV_OK);
    }

    /// <summary>
    /// Once queued buffers are dropped, RetrieveBuffer reports PV_NO_AVAILABLE_DATA until new ones
    /// are queued.
    /// </summary>
    public override void AbortQueuedBuffers() { mQueue.Clear(); }
  }

  [Fact]
  public unsafe void AGenDCSourcesContainersReachTheReceiver() {
    using (TestCamera camera = new TestCamera(new GenDCSource(), "02:00:00:00:08:01", aGenDC: true)) {
      // The expected terms add up to 184 bytes.
      Assert.Equal(56u + 8 + 48 + 8 + 56 + 8, camera.Device.PayloadSize);
      PvPipeline pipeline = new PvPipeline(camera.Stream);
      pipeline.BufferCount = 2;
      pipeline.Start();
      camera.Device.Parameters.ExecuteCommand("AcquisitionStart");
      // Frames 40 and 41 follow mFrame, so the i-th image byte of each must equal frame + i.
      for (byte frame = 40; frame < 42; frame++) {
        PvBuffer buffer;
        PvResult operation = new PvResult();
        Assert.True(pipeline.RetrieveNextBuffer(out buffer, 2000, ref operation).IsOK);
        Assert.Equal(PvPayloadType.PvPayloadTypeGenDC, buffer.PayloadType);
        IPvGenericDataContainer container = buffer.GetGenDC();
        Assert.True(container.IsValid);
        Assert.Equal(1u, container.ComponentCount);
        Assert.Equal(PvComponentType.PvComponentIntensity, container[0].TypeIDEnum);
        Assert.Equal(1u, container[0].PartCount);
        Assert.Equal(PvGenDCPartType.PvGenDCPartType2D, container[0][0].HeaderTypeEnum);
        IPvGenDCImage image = container[0][0].GetGenDCImage();
        Assert.Equal(4u, image.Width);
        Assert.Equal(2u, image.Height);
        Assert.Equal(PvPixelType.PvPixelMono8, image.PixelType);
        for (int i = 0; i < 8; i++) Assert.Equal((byte)(frame + i), image.GetDataPointer()[i]);
        // Releasing returns the buffer to the pipeline so the two buffers keep cycling.
        pipeline.ReleaseBuffer(buffer);
      }
      camera.Device.Parameters.ExecuteCommand("AcquisitionStop");
      pipeline.Stop();
    }
  }
}

/*
 * Wraps a native generic-data part behind a handle and exposes its header, payload pointer, typed
 * headers and typed views through calls into eBUSDotNetPINVOKE. Each accessor passes swigCPtr to a
 * native entry point and wraps any pointer it gets back in a non-owning object, returning null
 * when the native side gives a zero pointer. Image, chunk-data and chunk-writer views receive a
 * managed reference back to this part, and the part can hold one to its component, so the GC keeps
 * parents reachable while children are in use. Dispose or the finalizer deletes the native object
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class IPvGenericDataPart : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call that received the handle
  /// is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; every wrapper built by the accessors below is
  /// created with false.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Only assigned, never read; holding it keeps the component reachable for as long as this part
  /// is.
  /// </summary>
  private IPvGenericDataComponent IPvGenericDataComponentReference;

  internal IPvGenericDataPart(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPvGenericDataPart obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller: it throws if this wrapper does not own the memory,
  /// otherwise clears the flag before Dispose so Dispose zeroes the handle without deleting.
  /// Example: an owning part holding pointer P returns P and is left with a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(IPvGenericDataPart obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~IPvGenericDataPart() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this object, and `disposing` is not used in the body. After the first run
  /// the handle is zero, so later calls, including the finalizer, do nothing. The flag is cleared
  /// before the native delete, so the object is deleted at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_IPvGenericDataPart(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so a non-owning wrapper also
        // stops pointing at the native part.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual GenDCPartHeader GetHeader() {
    // The pointer is wrapped with ownership false, so disposing the header never deletes native
    // memory.
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataPart_GetHeader(swigCPtr);
    GenDCPartHeader ret = (cPtr == IntPtr.Zero) ? null : new GenDCPartHeader(cPtr, false);
    return ret;
  }

  public virtual GenDCPartHeader GetMutableHeader() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataPart_GetMutableHeader(swigCPtr);
    GenDCPartHeader ret = (cPtr == IntPtr.Zero) ? null : new GenDCPartHeader(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Raw pointer with no length attached; this wrapper neither pins nor frees the memory it points
  /// to.
  /// </summary>
  public virtual unsafe byte *GetDataPointer() {
    byte * ret = (byte *)eBUSDotNetPINVOKE.IPvGenericDataPart_GetDataPointer(swigCPtr);
    return ret;
  }

  public virtual IPvGenDCImage GetGenDCImage() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataPart_GetGenDCImage(swigCPtr);
    IPvGenDCImage ret = (cPtr == IntPtr.Zero) ? null : new IPvGenDCImage(cPtr, false);
    // Gives the image a reference to this part, so the part stays reachable while the image is in
    // use.
    if(ret != null)
      ret.IPvGenericDataPartAddReference(this); 
    return ret;
  }

  /// <summary>
  /// Follows the same pattern as GetGenDCImage: a non-owning wrapper, null on a zero pointer, and a
  /// back reference to this part.
  /// </summary>
  public virtual IPvGenDCChunkData GetGenDCChunkData() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataPart_GetGenDCChunkData(swigCPtr);
    IPvGenDCChunkData ret = (cPtr == IntPtr.Zero) ? null : new IPvGenDCChunkData(cPtr, false);
    if(ret != null)
      ret.IPvGenericDataPartAddReference(this); 
    return ret;
  }

  public virtual IPvGenDCChunkWriter GetGenDCChunkWriter() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataPart_GetGenDCChunkWriter(swigCPtr);
    IPvGenDCChunkWriter ret = (cPtr == IntPtr.Zero) ? null : new IPvGenDCChunkWriter(cPtr, false);
    if(ret != null)
      ret.IPvGenericDataPartAddReference(this);
    return ret;
  }

  public virtual PvResult GetMetadataSpecificFields(PvGenDCPartMetadataFields aMetadataFields) {
    // The caller's fields object is passed by handle; a null argument becomes a zero handle
    // through getCPtr. The PvResult is built as owner of its native result.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvGenericDataPart_GetMetadataSpecificFields(swigCPtr, PvGenDCPartMetadataFields.getCPtr(aMetadataFields)), true);
    // A native failure queued during the call is rethrown here, after the result has been built,
    // so the caller gets the exception instead of the PvResult.
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult Get1DSpecificFields(PvGenDCPart1DFields aSpecificFields) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvGenericDataPart_Get1DSpecificFields(swigCPtr, PvGenDCPart1DFields.getCPtr(aSpecificFields)), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult Get2DSpecificFields(PvGenDCPart2DFields aSpecificFields) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvGenericDataPart_Get2DSpecificFields(swigCPtr, PvGenDCPart2DFields.getCPtr(aSpecificFields)), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PvResult GetH264SpecificFields(PvGenDCPartH264Fields aSpecificFields) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvGenericDataPart_GetH264SpecificFields(swigCPtr, PvGenDCPartH264Fields.getCPtr(aSpecificFields)), true);
    if (eBUSDotNetPINVOKE.SWIGPendingException.Pending) throw eBUSDotNetPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each typed header getter returns a non-owning wrapper or null, and none of them sets a back
  /// reference to this part.
  /// </summary>
  public virtual GenDCPartHeader1D Get1DHeader() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataPart_Get1DHeader(swigCPtr);
    GenDCPartHeader1D ret = (cPtr == IntPtr.Zero) ? null : new GenDCPartHeader1D(cPtr, false);
    return ret;
  }

  public virtual GenDCPartHeader2D Get2DHeader() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataPart_Get2DHeader(swigCPtr);
    GenDCPartHeader2D ret = (cPtr == IntPtr.Zero) ? null : new GenDCPartHeader2D(cPtr, false);
    return ret;
  }

  public virtual GenDCPartHeaderJPEG GetJPEGHeader() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataPart_GetJPEGHeader(swigCPtr);
    GenDCPartHeaderJPEG ret = (cPtr == IntPtr.Zero) ? null : new GenDCPartHeaderJPEG(cPtr, false);
    return ret;
  }

  public virtual GenDCPartHeaderJPEG2000 GetJPEG2000Header() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataPart_GetJPEG2000Header(swigCPtr);
    GenDCPartHeaderJPEG2000 ret = (cPtr == IntPtr.Zero) ? null : new GenDCPartHeaderJPEG2000(cPtr, false);
    return ret;
  }

  public virtual GenDCPartHeaderH264 GetH264Header() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataPart_GetH264Header(swigCPtr);
    GenDCPartHeaderH264 ret = (cPtr == IntPtr.Zero) ? null : new GenDCPartHeaderH264(cPtr, false);
    return ret;
  }

  public virtual GenDCPartHeaderGenICamChunk GetGenICamChunkHeader() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataPart_GetGenICamChunkHeader(swigCPtr);
    GenDCPartHeaderGenICamChunk ret = (cPtr == IntPtr.Zero) ? null : new GenDCPartHeaderGenICamChunk(cPtr, false);
    return ret;
  }

  public virtual GenDCPartHeaderGenICamXML GetGenICamXMLHeader() {
    IntPtr cPtr = eBUSDotNetPINVOKE.IPvGenericDataPart_GetGenICamXMLHeader(swigCPtr);
    GenDCPartHeaderGenICamXML ret = (cPtr == IntPtr.Zero) ? null : new GenDCPartHeaderGenICamXML(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Called when a component hands out this part; a later call replaces the earlier reference.
  /// </summary>
  internal void IPvGenericDataComponentAddReference(IPvGenericDataComponent aRef) {
    IPvGenericDataComponentReference = aRef;
  }

  public virtual ushort HeaderType {
    get {
      return eBUSDotNetPINVOKE.IPvGenericDataPart_HeaderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A plain cast of the native value: a number with no named PvGenDCPartType member still passes
  /// through as that number. HeaderType gives the same field as a raw ushort.
  /// </summary>
  public virtual PvGenDCPartType HeaderTypeEnum {
    get {
      return (PvGenDCPartType)eBUSDotNetPINVOKE.IPvGenericDataPart_HeaderTypeEnum_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Every property below reads the native object on each access, with no caching; after Dispose
  /// they pass a zero handle.
  /// </summary>
  public virtual ushort Flags {
    get {
      return eBUSDotNetPINVOKE.IPvGenericDataPart_Flags_get(swigCPtr);
    } 
  }

  public virtual uint HeaderSize {
    get {
      return eBUSDotNetPINVOKE.IPvGenericDataPart_HeaderSize_get(swigCPtr);
    } 
  }

  public virtual uint Format {
    get {
      return eBUSDotNetPINVOKE.IPvGenericDataPart_Format_get(swigCPtr);
    } 
  }

  public virtual ushort FlowID {
    get {
      return eBUSDotNetPINVOKE.IPvGenericDataPart_FlowID_get(swigCPtr);
    } 
  }

  public virtual ulong FlowOffset {
    get {
      return eBUSDotNetPINVOKE.IPvGenericDataPart_FlowOffset_get(swigCPtr);
    } 
  }

  public virtual ulong DataSize {
    get {
      return eBUSDotNetPINVOKE.IPvGenericDataPart_DataSize_get(swigCPtr);
    } 
  }

  public virtual ulong DataOffset {
    get {
      return eBUSDotNetPINVOKE.IPvGenericDataPart_DataOffset_get(swigCPtr);
    } 
  }

  public virtual ulong ReceptionTime {
    get {
      return eBUSDotNetPINVOKE.IPvGenericDataPart_ReceptionTime_get(swigCPtr);
    } 
  }

}

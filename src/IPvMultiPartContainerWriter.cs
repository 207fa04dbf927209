/*
 * Wraps a native multi-part container writer so managed code can build a multi-part payload
 * through calls into eBUSDotNetPINVOKE. Each method passes the stored handle and its arguments to
 * a native entry point, casting enum arguments to int, and most return the native status as a
 * PvResult. Parts are added by kind (image, JPEG or chunk) and are then addressed by index to set
 * their IDs and zone info, to give them memory by allocating or attaching it, and to set their
 * final length or image height. The reader base class holds the same native object through an
 * upcast pointer and owns the ownership flag both levels share.
 */
using System;
using System.Runtime.InteropServices;

public class IPvMultiPartContainerWriter : IPvMultiPartContainerReader {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the native upcast function, while swigCPtr
  /// keeps the unconverted pointer that this class's native calls expect.
  /// </summary>
  internal IPvMultiPartContainerWriter(IntPtr cPtr, bool cMemoryOwn) : base(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to an empty handle, so a native call receives a zero pointer and not a
  /// managed exception.
  /// </summary>
  internal static HandleRef getCPtr(IPvMultiPartContainerWriter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller: it throws unless this wrapper owns it, and it clears
  /// the flag before Dispose so that Dispose resets the handle without deleting the object. The
  /// local copy taken first still holds the pointer that is returned.
  /// </summary>
  internal static new HandleRef swigRelease(IPvMultiPartContainerWriter obj) {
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

  /// <summary>
  /// The lock keeps the delete to one call when Dispose runs from more than one thread. Resetting
  /// the handle makes a second Dispose skip the delete, and the base Dispose runs in both cases.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetPINVOKE.delete_IPvMultiPartContainerWriter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void Reset() {
    eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_Reset(swigCPtr);
  }

  /// <summary>
  /// The AddImagePart overloads each call their own native entry. Every shorter overload drops the
  /// trailing offset or padding arguments and sends no value for them.
  /// </summary>
  public virtual PvResult AddImagePart(PvMultiPartDataType aDataType, uint aWidth, uint aMaxHeight, PvPixelType aPixelType, uint aOffsetX, uint aOffsetY, ushort aPaddingX) {
    // The native status is wrapped with the ownership flag set to true.
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_AddImagePart__SWIG_0(swigCPtr, (int)aDataType, aWidth, aMaxHeight, (int)aPixelType, aOffsetX, aOffsetY, aPaddingX), true);
    return ret;
  }

  public virtual PvResult AddImagePart(PvMultiPartDataType aDataType, uint aWidth, uint aMaxHeight, PvPixelType aPixelType, uint aOffsetX, uint aOffsetY) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_AddImagePart__SWIG_1(swigCPtr, (int)aDataType, aWidth, aMaxHeight, (int)aPixelType, aOffsetX, aOffsetY), true);
    return ret;
  }

  public virtual PvResult AddImagePart(PvMultiPartDataType aDataType, uint aWidth, uint aMaxHeight, PvPixelType aPixelType, uint aOffsetX) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_AddImagePart__SWIG_2(swigCPtr, (int)aDataType, aWidth, aMaxHeight, (int)aPixelType, aOffsetX), true);
    return ret;
  }

  public virtual PvResult AddImagePart(PvMultiPartDataType aDataType, uint aWidth, uint aMaxHeight, PvPixelType aPixelType) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_AddImagePart__SWIG_3(swigCPtr, (int)aDataType, aWidth, aMaxHeight, (int)aPixelType), true);
    return ret;
  }

  public virtual PvResult AddJPEGPart(PvMultiPartDataType aDataType, uint aMaxLength, byte aFlag, ulong aTimestampTickFrequency, uint aDataFormat) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_AddJPEGPart(swigCPtr, (int)aDataType, aMaxLength, aFlag, aTimestampTickFrequency, aDataFormat), true);
    return ret;
  }

  public virtual PvResult AddChunkPart(uint aMaxLength, uint aChunkLayoutID) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_AddChunkPart(swigCPtr, aMaxLength, aChunkLayoutID), true);
    return ret;
  }

  /// <summary>
  /// aIndex picks an existing part; the three IDs are passed through unchanged.
  /// </summary>
  public virtual PvResult SetPartIDs(uint aIndex, uint aSourceID, uint aDataPurposeID, uint aRegionID) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_SetPartIDs(swigCPtr, aIndex, aSourceID, aDataPurposeID, aRegionID), true);
    return ret;
  }

  /// <summary>
  /// aAdditionalZones is a byte and aZoneDirectionMask a uint, and both are passed as given for the
  /// part at aIndex.
  /// </summary>
  public virtual PvResult SetPartZoneInfo(uint aIndex, byte aAdditionalZones, uint aZoneDirectionMask) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_SetPartZoneInfo(swigCPtr, aIndex, aAdditionalZones, aZoneDirectionMask), true);
    return ret;
  }

  public virtual PvResult AllocAllParts() {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_AllocAllParts(swigCPtr), true);
    return ret;
  }

  public virtual PvResult AllocPart(uint aIndex) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_AllocPart(swigCPtr, aIndex), true);
    return ret;
  }

  /// <summary>
  /// The fixed block pins aBuffer only while the native call runs, and the native side receives its
  /// address. A null or empty array yields a null pointer. aLength is passed separately and is not
  /// checked against the array length here.
  /// </summary>
  public virtual PvResult AttachPart(uint aIndex, byte[] aBuffer, ulong aLength) {
    unsafe {
      fixed (byte *temp_aBuffer = aBuffer) {
        PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_AttachPart(swigCPtr, aIndex, (System.IntPtr)temp_aBuffer, aLength), true);
        return ret;
      }
    }
  }

  public virtual PvResult SetPartFinalLength(uint aIndex, uint aLength) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_SetPartFinalLength(swigCPtr, aIndex, aLength), true);
    return ret;
  }

  /// <summary>
  /// Sets the image height of the part at aIndex, which may be less than the aMaxHeight given when
  /// the part was added.
  /// </summary>
  public virtual PvResult SetPartFinalImageHeight(uint aIndex, uint aHeight) {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_SetPartFinalImageHeight(swigCPtr, aIndex, aHeight), true);
    return ret;
  }

  /// <summary>
  /// Runs the native validation on the container as currently built and returns its verdict as a
  /// PvResult.
  /// </summary>
  public virtual PvResult Validate() {
    PvResult ret = new PvResult(eBUSDotNetPINVOKE.IPvMultiPartContainerWriter_Validate(swigCPtr), true);
    return ret;
  }
}

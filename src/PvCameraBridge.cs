/// <summary>
/// Wraps a native bridge built from a PvDevice, one of its serial ports and an optional PvStream.
/// It exposes connecting to a camera through several protocols, acquisition control, configuration
/// save and load, and traffic counters. Calls pass this wrapper's handle and argument handles to
/// static native functions and wrap status codes in PvResult. String results come back through
/// temporary PvString objects whose text is copied into out parameters. Device, stream and
/// parameter objects returned here are wrappers that do not own their native objects. The static
/// PoCL helpers take a PvDevice directly and need no bridge.
/// </summary>
public class PvCameraBridge : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native bridge or only zeroes the handle.
  /// </summary>
  internal PvCameraBridge(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(PvCameraBridge obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so the native bridge survives and its pointer passes to the
  /// caller; it throws if the wrapper never owned it.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(PvCameraBridge obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~PvCameraBridge() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes Dispose and the finalizer run one at a time, and the zeroed handle turns repeat
  /// calls into no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          eBUSDotNetReceivePINVOKE.delete_PvCameraBridge(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// When aStream is left at its default of null, native code receives a zero pointer. The port
  /// crosses as its integer enum value. getCPtr leaves the device and stream wrappers' ownership
  /// flags untouched.
  /// </summary>
  public PvCameraBridge(PvDevice aDevice, PvDeviceSerial aPort, PvStream aStream = null) : this(eBUSDotNetReceivePINVOKE.new_PvCameraBridge__SWIG_0(PvDevice.getCPtr(aDevice), (int)aPort, PvStream.getCPtr(aStream)), true) {
  }

  /// <summary>
  /// Builds a new wrapper that does not own the array on each call, so disposing it does not free
  /// the native parameter array; null means native code returned a zero pointer.
  /// </summary>
  public PvGenParameterArray GetParameters() {
    global::System.IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvCameraBridge_GetParameters(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new PvGenParameterArray(cPtr, false);
  }

  public PvResult Disconnect() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_Disconnect(swigCPtr), true);
  }

  public PvResult Recover() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_Recover(swigCPtr), true);
  }

  /// <summary>
  /// Like GetParameters, the result does not own its native object, and it is a new managed object,
  /// not the PvDevice instance passed to the constructor.
  /// </summary>
  public PvDevice GetDevice() {
    global::System.IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvCameraBridge_GetDevice(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new PvDevice(cPtr, false);
  }

  /// <summary>
  /// Returns null when the bridge has no native stream pointer, for example after construction with
  /// a null aStream.
  /// </summary>
  public PvStream GetStream() {
    global::System.IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvCameraBridge_GetStream(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : new PvStream(cPtr, false);
  }

  public PvResult StartAcquisition() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_StartAcquisition(swigCPtr), true);
  }

  public PvResult StopAcquisition() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_StopAcquisition(swigCPtr), true);
  }

  /// <summary>
  /// Only the sink's handle crosses; a null sink becomes a zero pointer, and the outcome is
  /// reported only through the PvResult.
  /// </summary>
  public PvResult RegisterEventSink(PvCameraBridgeEventSink aEventSink) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_RegisterEventSink(swigCPtr, PvCameraBridgeEventSink.getCPtr(aEventSink)), true);
  }

  public PvResult UnregisterEventSink(PvCameraBridgeEventSink aEventSink) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_UnregisterEventSink(swigCPtr, PvCameraBridgeEventSink.getCPtr(aEventSink)), true);
  }

  /// <summary>
  /// A native failure can arrive both as the PvResult and as a queued exception, and that exception
  /// is rethrown here.
  /// </summary>
  public PvResult ConnectBraverelCameraFile(string aPath) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_ConnectBraverelCameraFile(swigCPtr, aPath), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller's list is filled in place through its handle; ref does not replace the list object.
  /// </summary>
  public PvResult GetBraverelCameraFileParserErrors(ref PvStringList aErrors) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_GetBraverelCameraFileParserErrors(swigCPtr, PvStringList.getCPtr(aErrors)), true);
  }

  /// <summary>
  /// The native call writes into a temporary PvString. The finally block copies its text into
  /// aPath, so the out parameter is assigned even when the pending-exception check throws.
  /// </summary>
  public PvResult GetBraverelCameraFilePath(out string aPath) {
    PvString aPathTemp = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_GetBraverelCameraFilePath(swigCPtr, PvString.getCPtr(aPathTemp)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aPath = aPathTemp.Unicode;
    }
  }

  /// <summary>
  /// Static, so no bridge instance or connection is needed to read the template list.
  /// </summary>
  public static PvResult GetCLProtocolTemplates(ref PvStringList aTemplates) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_GetCLProtocolTemplates(PvStringList.getCPtr(aTemplates)), true);
  }

  /// <summary>
  /// Combines both output styles: the camera ID comes back through a temporary PvString copied in
  /// finally, while the XML IDs are written into the caller's existing list.
  /// </summary>
  public PvResult ProbeCLProtocol(string aTemplate, out string aCameraID, ref PvStringList aXMLIDs) {
    PvString aCameraIDTemp = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_ProbeCLProtocol(swigCPtr, aTemplate, PvString.getCPtr(aCameraIDTemp), PvStringList.getCPtr(aXMLIDs)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aCameraID = aCameraIDTemp.Unicode;
    }
  }

  /// <summary>
  /// With and without an XML ID, each overload maps to its own native entry point, and both rethrow
  /// queued native exceptions.
  /// </summary>
  public PvResult ConnectCLProtocol(string aTemplate, string aXMLID) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_ConnectCLProtocol__SWIG_0(swigCPtr, aTemplate, aXMLID), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult ConnectCLProtocol(string aTemplate) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_ConnectCLProtocol__SWIG_1(swigCPtr, aTemplate), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same temporary-string pattern as GetBraverelCameraFilePath, so aTemplate is set even
  /// when an exception is rethrown.
  /// </summary>
  public PvResult GetCLProtocolTemplate(out string aTemplate) {
    PvString aTemplateTemp = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_GetCLProtocolTemplate(swigCPtr, PvString.getCPtr(aTemplateTemp)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aTemplate = aTemplateTemp.Unicode;
    }
  }

  /// <summary>
  /// The camera ID read back here comes through a temporary PvString copied in finally.
  /// </summary>
  public PvResult GetCLProtocolCameraID(out string aCameraID) {
    PvString aCameraIDTemp = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_GetCLProtocolCameraID(swigCPtr, PvString.getCPtr(aCameraIDTemp)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aCameraID = aCameraIDTemp.Unicode;
    }
  }

  /// <summary>
  /// The XML ID comes back through a temporary PvString whose text is copied into aXMLID in
  /// finally.
  /// </summary>
  public PvResult GetCLProtocolXMLID(out string aXMLID) {
    PvString aXMLIDTemp = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_GetCLProtocolXMLID(swigCPtr, PvString.getCPtr(aXMLIDTemp)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aXMLID = aXMLIDTemp.Unicode;
    }
  }

  public PvResult GetGenCPXMLIDs(ref PvStringList aXMLIDs) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_GetGenCPXMLIDs(swigCPtr, PvStringList.getCPtr(aXMLIDs)), true);
  }

  /// <summary>
  /// Only the overload that takes an XML ID checks for a queued native exception; the parameterless
  /// one reports solely through its PvResult.
  /// </summary>
  public PvResult ConnectGenCP(string aXMLID) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_ConnectGenCP__SWIG_0(swigCPtr, aXMLID), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PvResult ConnectGenCP() {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_ConnectGenCP__SWIG_1(swigCPtr), true);
  }

  /// <summary>
  /// aXMLID is assigned in finally, so it holds the temporary string's text whether or not the
  /// check throws.
  /// </summary>
  public PvResult GetGenCPXMLID(out string aXMLID) {
    PvString aXMLIDTemp = new PvString();
    try {
      PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_GetGenCPXMLID(swigCPtr, PvString.getCPtr(aXMLIDTemp)), true);
      if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      aXMLID = aXMLIDTemp.Unicode;
    }
  }

  /// <summary>
  /// The writer is filled through its handle, so the caller's reference still points to the same
  /// writer after the call.
  /// </summary>
  public PvResult Save(string aPrefix, ref PvConfigurationWriter aWriter) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_Save(swigCPtr, aPrefix, PvConfigurationWriter.getCPtr(aWriter)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Load errors are written into aErrors through its handle, and a queued native exception is
  /// rethrown after the PvResult is built.
  /// </summary>
  public PvResult Load(string aPrefix, ref PvConfigurationReader aReader, ref PvStringList aErrors) {
    PvResult ret = new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_Load(swigCPtr, aPrefix, PvConfigurationReader.getCPtr(aReader), PvStringList.getCPtr(aErrors)), true);
    if (eBUSDotNetReceivePINVOKE.SWIGPendingException.Pending) throw eBUSDotNetReceivePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void ResetStatistics() {
    eBUSDotNetReceivePINVOKE.PvCameraBridge_ResetStatistics(swigCPtr);
  }

  /// <summary>
  /// Each PoCL helper is static and takes the device handle directly; a null device reaches native
  /// code as a zero pointer.
  /// </summary>
  public static bool IsPoCLSupported(PvDevice aDevice) {
    return eBUSDotNetReceivePINVOKE.PvCameraBridge_IsPoCLSupported(PvDevice.getCPtr(aDevice));
  }

  public static bool IsPoCLEnabled(PvDevice aDevice) {
    return eBUSDotNetReceivePINVOKE.PvCameraBridge_IsPoCLEnabled(PvDevice.getCPtr(aDevice));
  }

  public static PvResult SetPoCLEnabled(PvDevice aDevice, bool aEnabled) {
    return new PvResult(eBUSDotNetReceivePINVOKE.PvCameraBridge_SetPoCLEnabled(PvDevice.getCPtr(aDevice), aEnabled), true);
  }

  /// <summary>
  /// Read straight from native state on each access; this wrapper keeps no copy.
  /// </summary>
  public bool IsConnected {
    get {
      return eBUSDotNetReceivePINVOKE.PvCameraBridge_IsConnected_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Read-only; the integer from native code is cast back to the enum without a range check.
  /// </summary>
  public PvDeviceSerial Port {
    get {
      return (PvDeviceSerial)eBUSDotNetReceivePINVOKE.PvCameraBridge_Port_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Reads and writes go straight through to the native flag.
  /// </summary>
  public bool ParametersSyncEnabled {
    set {
      eBUSDotNetReceivePINVOKE.PvCameraBridge_ParametersSyncEnabled_set(swigCPtr, value);
    } 
    get {
      return eBUSDotNetReceivePINVOKE.PvCameraBridge_ParametersSyncEnabled_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The setter copies the managed string into a new PvString and passes its handle. The getter
  /// wraps the returned pointer without ownership and returns an empty string when that pointer is
  /// zero, otherwise its Unicode text.
  /// </summary>
  public string Source {
    set {
      PvString tempSourceString = new PvString(value);
      eBUSDotNetReceivePINVOKE.PvCameraBridge_Source_set(swigCPtr, PvString.getCPtr(tempSourceString));
    } 
    get {
      global::System.IntPtr cPtr = eBUSDotNetReceivePINVOKE.PvCameraBridge_Source_get(swigCPtr);
      PvString tempSourceString = new PvString(cPtr, false);
      return (cPtr == global::System.IntPtr.Zero) ? "" : tempSourceString.Unicode;
    } 
  }

  /// <summary>
  /// Both byte counters are unsigned 64-bit values fetched from native code on every read, with no
  /// caching here.
  /// </summary>
  public ulong BytesSentToCamera {
    get {
      return eBUSDotNetReceivePINVOKE.PvCameraBridge_BytesSentToCamera_get(swigCPtr);
    } 
  }

  public ulong BytesReceivedFromCamera {
    get {
      return eBUSDotNetReceivePINVOKE.PvCameraBridge_BytesReceivedFromCamera_get(swigCPtr);
    } 
  }

}

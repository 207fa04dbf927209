/*
 * Declares the platform-invoke entry points that connect managed wrappers to one native library.
 * There is one static extern for each native constructor, destructor, method, field accessor,
 * director hook and pointer cast. Instance calls take the target object as a HandleRef, whose
 * Wrapper the marshaller keeps reachable only until the call returns. The remaining arguments are
 * plain values, UTF-16 or ANSI strings, raw buffer pointers or further handles. The static helper
 * fields are created during type initialization, before any extern here can run. Objects typically
 * pass through new_ or CreateAndConnect, then instance calls, then delete_ or Free, and many
 * operations report through a returned IntPtr that the caller wraps.
 */
using System;
using System.Runtime.InteropServices;

internal partial class eBUSDotNetReceivePINVOKE {
  /// <summary>
  /// In SWIG-generated C#, these helpers register callbacks with the native library when they are
  /// constructed. Making them static initializers means that registration runs during type
  /// initialization, before any extern in this class can be reached. Do not make them lazy or move
  /// them below first use.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// This is registered for the same reason as the exception helper: native code hands strings back
  /// through it. It has to exist before the first call that returns a string.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();
  
  /// <summary>
  /// This is the wide-character counterpart. It is needed because most string parameters here cross
  /// as UTF-16 (LPWStr).
  /// </summary>
  protected static SWIGWStringHelper swigWStringHelper = new SWIGWStringHelper();

  /// <summary>
  /// This lets native code raise managed exceptions whose message is a wide string. Like the other
  /// helpers, it must be initialized before any call below.
  /// </summary>
  protected static SWIGWStringExceptionHelper swigWStringExceptionHelper = new SWIGWStringExceptionHelper();
  
  
  /// <summary>
  /// This constructs a native sink and returns its raw address. The managed wrapper that receives
  /// the address decides whether it owns the object, and so whether the matching delete_ call runs
  /// on dispose.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvAcquisitionStateEventSink")]
  public static extern global::System.IntPtr new_PvAcquisitionStateEventSink();

  /// <summary>
  /// Every delete_ entry frees the native object behind the handle. It must run at most once per
  /// owned pointer. Calling it on a pointer the wrapper does not own, or calling it twice, frees
  /// memory still in use.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvAcquisitionStateEventSink")]
  public static extern void delete_PvAcquisitionStateEventSink(HandleRef jarg1);

  /// <summary>
  /// This is a virtual call. If a managed subclass is connected as a director, dispatch can come
  /// back into managed code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvAcquisitionStateEventSink_OnAcquisitionStateChanged")]
  public static extern void PvAcquisitionStateEventSink_OnAcquisitionStateChanged(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, int jarg5);

  /// <summary>
  /// The SwigExplicit form calls the native base implementation without virtual dispatch. A managed
  /// override that wants the default behaviour must call this form. Calling the plain form from
  /// inside the override would re-enter the override.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvAcquisitionStateEventSink_OnAcquisitionStateChangedSwigExplicitPvAcquisitionStateEventSink")]
  public static extern void PvAcquisitionStateEventSink_OnAcquisitionStateChangedSwigExplicitPvAcquisitionStateEventSink(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, uint jarg4, int jarg5);

  /// <summary>
  /// Native code keeps these delegates and calls them later. The caller must hold a managed
  /// reference to every delegate for as long as the native object lives. Otherwise the garbage
  /// collector can reclaim them and the next callback jumps into freed code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvAcquisitionStateEventSink_director_connect")]
  public static extern void PvAcquisitionStateEventSink_director_connect(HandleRef jarg1, PvAcquisitionStateEventSink.SwigDelegatePvAcquisitionStateEventSink_0 delegate0);

  /// <summary>
  /// The trailing __SWIG_n suffixes number the C++ overloads. Fewer parameters usually means the
  /// native default is used for the ones left out, so _2 takes only the first argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvAcquisitionStateManager__SWIG_0")]
  public static extern global::System.IntPtr new_PvAcquisitionStateManager__SWIG_0(HandleRef jarg1, HandleRef jarg2, uint jarg3);

  /// <summary>
  /// This is the two-handle constructor overload. It matches _SWIG_0 minus the trailing uint, so
  /// native code fills that value with its own default. Both handles cross as bare addresses. The
  /// marshaller reads each HandleRef.Handle and keeps its Wrapper reachable only until this call
  /// returns, not for the manager's lifetime, so the caller must keep the objects behind them alive
  /// separately.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvAcquisitionStateManager__SWIG_1")]
  public static extern global::System.IntPtr new_PvAcquisitionStateManager__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the shortest constructor overload. Only the first object crosses, and native code
  /// defaults both the second object and the uint. A HandleRef built as new HandleRef(null,
  /// IntPtr.Zero) reaches native code as a null pointer, and nothing on the managed side rejects it
  /// first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvAcquisitionStateManager__SWIG_2")]
  public static extern global::System.IntPtr new_PvAcquisitionStateManager__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// This frees a manager created through any of the three constructor overloads above, since all
  /// three return the same kind of address. A sink registered through
  /// PvAcquisitionStateManager_RegisterEventSink was passed by address only. Unregistering it
  /// before this call keeps every registration paired with a live manager.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvAcquisitionStateManager")]
  public static extern void delete_PvAcquisitionStateManager(HandleRef jarg1);

  /// <summary>
  /// Many calls return an IntPtr rather than an int. That value is the address of a native result
  /// object, not a status code. It has to be wrapped before it is inspected and must never be
  /// compared to zero as a success test.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvAcquisitionStateManager_Start")]
  public static extern global::System.IntPtr PvAcquisitionStateManager_Start(HandleRef jarg1);

  /// <summary>
  /// Stop mirrors Start: one handle goes in and one IntPtr comes out. A Stop without a prior Start
  /// still reaches native code, because nothing on this side tracks whether the manager is running.
  /// State_get is how that is read back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvAcquisitionStateManager_Stop")]
  public static extern global::System.IntPtr PvAcquisitionStateManager_Stop(HandleRef jarg1);

  /// <summary>
  /// This hands the sink's address to the manager. The HandleRef keeps the sink wrapper reachable
  /// only for the duration of this call. The caller must therefore hold the wrapper, and any
  /// delegates it connected, until UnregisterEventSink has been called with the same handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvAcquisitionStateManager_RegisterEventSink")]
  public static extern global::System.IntPtr PvAcquisitionStateManager_RegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This must receive the same sink address that RegisterEventSink received. A sink reached
  /// through an interface accessor and the same sink reached through its class pointer can carry
  /// different addresses, so use the same accessor for both calls.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvAcquisitionStateManager_UnregisterEventSink")]
  public static extern global::System.IntPtr PvAcquisitionStateManager_UnregisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The state crosses as a 32-bit int. Casting it to a managed enum never throws. A value with no
  /// matching member, say 7 when the enum names only 0 to 3, becomes an unnamed enum value, so a
  /// switch over it needs a default branch.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvAcquisitionStateManager_State_get")]
  public static extern int PvAcquisitionStateManager_State_get(HandleRef jarg1);

  /// <summary>
  /// Source is read as an unsigned 32-bit number, and this class has no setter for it. Its range is
  /// 0 to 4294967295 and it cannot be negative. Assigning it to a C# int needs an explicit cast,
  /// and an unchecked cast maps 4294967295 to -1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvAcquisitionStateManager_Source_get")]
  public static extern uint PvAcquisitionStateManager_Source_get(HandleRef jarg1);

  /// <summary>
  /// This creates the native display thread object only. Nothing runs until Start is called.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvDisplayThread")]
  public static extern global::System.IntPtr new_PvDisplayThread();

  /// <summary>
  /// This wires five managed delegates into the native thread object. Delegates 0 to 2 share the
  /// SwigDelegatePvDisplayThread_0 type and delegates 3 and 4 share _1. Swapping two of the same
  /// type still compiles but sends each callback to the wrong handler. The keep-alive rule stated
  /// for the acquisition sink's director_connect applies to all five.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_director_connect")]
  public static extern void PvDisplayThread_director_connect(HandleRef jarg1, PvDisplayThread.SwigDelegatePvDisplayThread_0 delegate0, PvDisplayThread.SwigDelegatePvDisplayThread_0 delegate1, PvDisplayThread.SwigDelegatePvDisplayThread_0 delegate2, PvDisplayThread.SwigDelegatePvDisplayThread_1 delegate3, PvDisplayThread.SwigDelegatePvDisplayThread_1 delegate4);

  /// <summary>
  /// This frees the native thread object. Start left the thread using the two objects handed to it,
  /// so those objects should stay valid until the thread has stopped and this call has run. Freeing
  /// them first leaves the native side holding addresses of released memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvDisplayThread")]
  public static extern void delete_PvDisplayThread(HandleRef jarg1);

  /// <summary>
  /// Start takes two additional native objects. Those objects must stay alive for as long as the
  /// thread runs, because the native side keeps using them after the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_Start")]
  public static extern global::System.IntPtr PvDisplayThread_Start(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The bool selects the native stop behaviour. Its meaning is defined by the native library.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_Stop")]
  public static extern global::System.IntPtr PvDisplayThread_Stop(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// This signature has no timeout argument, so native code alone decides how long the call waits.
  /// A platform-invoke call cannot be interrupted from managed code once entered. A caller that
  /// needs an upper bound has to stop the thread by other means, such as Stop, from another thread.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_WaitComplete")]
  public static extern global::System.IntPtr PvDisplayThread_WaitComplete(HandleRef jarg1);

  /// <summary>
  /// This returns a pointer into a buffer held by the native thread. It stays valid only until the
  /// matching ReleaseLatestBuffer call. Every Retrieve must be paired with one Release, and the
  /// pointer must not be touched after releasing it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_RetrieveLatestBuffer")]
  public static extern global::System.IntPtr PvDisplayThread_RetrieveLatestBuffer(HandleRef jarg1);

  /// <summary>
  /// This pairs with RetrieveLatestBuffer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_ReleaseLatestBuffer")]
  public static extern void PvDisplayThread_ReleaseLatestBuffer(HandleRef jarg1);

  /// <summary>
  /// This follows the same retrieve/release pairing as the latest-buffer calls, with
  /// ReleaseCompressedBuffer as its partner.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_RetrieveCompressedBuffer")]
  public static extern global::System.IntPtr PvDisplayThread_RetrieveCompressedBuffer(HandleRef jarg1);

  /// <summary>
  /// This is the partner of RetrieveCompressedBuffer. It returns nothing, so a release without a
  /// matching retrieve, or a second release, raises no managed error. The caller's own bookkeeping
  /// has to keep the pairing, for example a try/finally around every use of the retrieved pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_ReleaseCompressedBuffer")]
  public static extern void PvDisplayThread_ReleaseCompressedBuffer(HandleRef jarg1);

  /// <summary>
  /// This returns void, so there is no result object to check and the reset cannot report failure.
  /// Counters read afterwards through getters such as FPS_get reflect only what native code counts
  /// from this point on.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_ResetStatistics")]
  public static extern void PvDisplayThread_ResetStatistics(HandleRef jarg1);

  /// <summary>
  /// Save and Load take a native object that the caller owns. The native side only reads from it or
  /// fills it during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_Save")]
  public static extern global::System.IntPtr PvDisplayThread_Save(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Load takes the same arguments in the same order as Save, thread first and store second, and
  /// fills the thread's settings from the caller-owned object. Its IntPtr must be wrapped and
  /// checked. On failure, the signature gives no hint of which settings changed, if any did.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_Load")]
  public static extern global::System.IntPtr PvDisplayThread_Load(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A C# bool return is marshalled by default as a 4-byte Win32 BOOL. The native entry must return
  /// a 32-bit value for this to read correctly, and the same holds for every bool parameter and
  /// return in this file.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_IsRunning_get")]
  public static extern bool PvDisplayThread_IsRunning_get(HandleRef jarg1);

  /// <summary>
  /// This writes one boolean field on the native thread. The marshaller sends true as 1 and false
  /// as 0 in a 4-byte value. A change made while the thread runs reaches native code at once,
  /// because nothing on this side queues or defers the write.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_KeepPartialImagesEnabled_set")]
  public static extern void PvDisplayThread_KeepPartialImagesEnabled_set(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// This reads the field set above. On the way back, any nonzero 32-bit value becomes true, so a
  /// native value of 2 reads the same as 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_KeepPartialImagesEnabled_get")]
  public static extern bool PvDisplayThread_KeepPartialImagesEnabled_get(HandleRef jarg1);

  /// <summary>
  /// This is one of three separate logging switches on the thread, alongside BufferLogAllEnabled
  /// and ChunkLogEnabled. Each has its own setter and getter, and nothing in these signatures links
  /// one switch to another.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_BufferLogErrorEnabled_set")]
  public static extern void PvDisplayThread_BufferLogErrorEnabled_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_BufferLogErrorEnabled_get")]
  public static extern bool PvDisplayThread_BufferLogErrorEnabled_get(HandleRef jarg1);

  /// <summary>
  /// This sets the second buffer-log switch. Whether enabling it also affects BufferLogErrorEnabled
  /// is decided by native code. Read both getters when the combined state matters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_BufferLogAllEnabled_set")]
  public static extern void PvDisplayThread_BufferLogAllEnabled_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_BufferLogAllEnabled_get")]
  public static extern bool PvDisplayThread_BufferLogAllEnabled_get(HandleRef jarg1);

  /// <summary>
  /// Chunk logging is a separate field from DisplayChunkDataEnabled further down. The two have
  /// distinct entry points and are written independently.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_ChunkLogEnabled_set")]
  public static extern void PvDisplayThread_ChunkLogEnabled_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_ChunkLogEnabled_get")]
  public static extern bool PvDisplayThread_ChunkLogEnabled_get(HandleRef jarg1);

  /// <summary>
  /// This setter takes a native object rather than a value. The native side copies from it or
  /// references it according to its own rules.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_Deinterlacing_set")]
  public static extern void PvDisplayThread_Deinterlacing_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This returns an address, not a value, unlike the bool and uint getters around it. The matching
  /// setter takes a HandleRef to a native object, so reading back yields another object address
  /// that must be wrapped before any of its settings can be read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_Deinterlacing_get")]
  public static extern global::System.IntPtr PvDisplayThread_Deinterlacing_get(HandleRef jarg1);

  /// <summary>
  /// This is a read-only counter from the native side. There is no setter for it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_FPS_get")]
  public static extern uint PvDisplayThread_FPS_get(HandleRef jarg1);

  /// <summary>
  /// TargetFPS has its own setter and getter, while FPS_get has only a getter. A value written here
  /// is read back through TargetFPS_get. Writing 30 here does not by itself make FPS_get return 30,
  /// because the two go through different entry points.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_TargetFPS_set")]
  public static extern void PvDisplayThread_TargetFPS_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_TargetFPS_get")]
  public static extern uint PvDisplayThread_TargetFPS_get(HandleRef jarg1);

  /// <summary>
  /// Priority crosses as an unsigned 32-bit number. A caller holding a negative int must cast, and
  /// unchecked((uint)-1) becomes 4294967295, so clamp a possibly negative source first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_Priority_set")]
  public static extern void PvDisplayThread_Priority_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_Priority_get")]
  public static extern uint PvDisplayThread_Priority_get(HandleRef jarg1);

  /// <summary>
  /// This boolean field is marshalled as a 4-byte value and set independently of TargetFPS. Nothing
  /// in these signatures makes one depend on the other.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_VSyncEnabled_set")]
  public static extern void PvDisplayThread_VSyncEnabled_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_VSyncEnabled_get")]
  public static extern bool PvDisplayThread_VSyncEnabled_get(HandleRef jarg1);

  /// <summary>
  /// This is a display switch kept apart from ChunkLogEnabled. The two have different entry points
  /// and separate native fields.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_DisplayChunkDataEnabled_set")]
  public static extern void PvDisplayThread_DisplayChunkDataEnabled_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_DisplayChunkDataEnabled_get")]
  public static extern bool PvDisplayThread_DisplayChunkDataEnabled_get(HandleRef jarg1);

  /// <summary>
  /// Like Deinterlacing_set, this takes a native object by handle instead of a value. The geometry
  /// settings live in that object, and only its address crosses here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_TapGeometry_set")]
  public static extern void PvDisplayThread_TapGeometry_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This returns the geometry object's address. Wrap it before reading any setting from it, as
  /// with Deinterlacing_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDisplayThread_TapGeometry_get")]
  public static extern global::System.IntPtr PvDisplayThread_TapGeometry_get(HandleRef jarg1);

  /// <summary>
  /// This creates a base device sink with no managed overrides. Native callbacks reach managed
  /// handlers only after PvDeviceEventSink_director_connect has been called on the new handle with
  /// all six delegates.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvDeviceEventSink")]
  public static extern global::System.IntPtr new_PvDeviceEventSink();

  /// <summary>
  /// This frees the sink. Every device, adapter or stream it was registered with through a
  /// RegisterEventSink call holds only its address, so unregister it from each of them before this
  /// runs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvDeviceEventSink")]
  public static extern void delete_PvDeviceEventSink(HandleRef jarg1);

  /// <summary>
  /// This is the virtual dispatch of the link-lost callback. With a director connected, it
  /// re-enters managed code on the calling thread, so a managed handler that blocks also blocks
  /// this call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_OnLinkDisconnected")]
  public static extern void PvDeviceEventSink_OnLinkDisconnected(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the base-class version of OnLinkDisconnected and bypasses the director. It takes the
  /// same two handles in the same order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_OnLinkDisconnectedSwigExplicitPvDeviceEventSink")]
  public static extern void PvDeviceEventSink_OnLinkDisconnectedSwigExplicitPvDeviceEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the virtual dispatch of the reconnection callback and has exactly the shape of
  /// OnLinkDisconnected: the sink handle, then one more object handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_OnLinkReconnected")]
  public static extern void PvDeviceEventSink_OnLinkReconnected(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the non-virtual base form of OnLinkReconnected. A managed override calls it when it
  /// wants the default handling in addition to its own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_OnLinkReconnectedSwigExplicitPvDeviceEventSink")]
  public static extern void PvDeviceEventSink_OnLinkReconnectedSwigExplicitPvDeviceEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The byte[] is marshalled as an in-only C array: it is pinned or copied for the call, and
  /// native writes are not copied back. The array carries no length, so the separate uint argument
  /// must match its real size. A null array is passed as a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_OnEvent")]
  public static extern void PvDeviceEventSink_OnEvent(HandleRef jarg1, HandleRef jarg2, ushort jarg3, ushort jarg4, ulong jarg5, ulong jarg6, [In, MarshalAs(UnmanagedType.LPArray)] byte[] jarg7, uint jarg8);

  /// <summary>
  /// This is the base form of OnEvent with an identical parameter list. As a worked case, passing a
  /// 16-byte array with a count of 32 lets native code read 16 bytes past the end of the pinned
  /// array.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_OnEventSwigExplicitPvDeviceEventSink")]
  public static extern void PvDeviceEventSink_OnEventSwigExplicitPvDeviceEventSink(HandleRef jarg1, HandleRef jarg2, ushort jarg3, ushort jarg4, ulong jarg5, ulong jarg6, [In, MarshalAs(UnmanagedType.LPArray)] byte[] jarg7, uint jarg8);

  /// <summary>
  /// This is the GenICam form of OnEvent. It takes a native list object in place of the raw byte
  /// array and length.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_OnEventGenICam")]
  public static extern void PvDeviceEventSink_OnEventGenICam(HandleRef jarg1, HandleRef jarg2, ushort jarg3, ushort jarg4, ulong jarg5, ulong jarg6, HandleRef jarg7);

  /// <summary>
  /// This is the non-virtual base form of OnEventGenICam. The two ushort and two ulong values keep
  /// the same positions as in OnEvent, so converting between the two forms only swaps the trailing
  /// array and count for the list handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_OnEventGenICamSwigExplicitPvDeviceEventSink")]
  public static extern void PvDeviceEventSink_OnEventGenICamSwigExplicitPvDeviceEventSink(HandleRef jarg1, HandleRef jarg2, ushort jarg3, ushort jarg4, ulong jarg5, ulong jarg6, HandleRef jarg7);

  /// <summary>
  /// The two long arguments describe the range of the byte[] that native code reads. Their sum must
  /// not exceed the array length, because native code cannot see the managed bounds.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_OnCmdLinkRead")]
  public static extern void PvDeviceEventSink_OnCmdLinkRead(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2, long jarg3, long jarg4);

  /// <summary>
  /// This is the base form of OnCmdLinkRead. With a 64-byte array, longs of 60 and 8 sum to 68 and
  /// overrun the array by 4 bytes, so keep the pair summing to 64 or less.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_OnCmdLinkReadSwigExplicitPvDeviceEventSink")]
  public static extern void PvDeviceEventSink_OnCmdLinkReadSwigExplicitPvDeviceEventSink(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2, long jarg3, long jarg4);

  /// <summary>
  /// This has the same layout and the same bounds rule as OnCmdLinkRead.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_OnCmdLinkWrite")]
  public static extern void PvDeviceEventSink_OnCmdLinkWrite(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2, long jarg3, long jarg4);

  /// <summary>
  /// This is the base form of OnCmdLinkWrite, with the same byte[] and two-long layout. Both longs
  /// are 64-bit while a managed array holds at most int.MaxValue elements, so any value above
  /// 2147483647 can never describe a valid range here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_OnCmdLinkWriteSwigExplicitPvDeviceEventSink")]
  public static extern void PvDeviceEventSink_OnCmdLinkWriteSwigExplicitPvDeviceEventSink(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2, long jarg3, long jarg4);

  /// <summary>
  /// There are six delegates, one per overridable callback, in the order native code expects.
  /// Reordering them would route callbacks to the wrong handler.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_director_connect")]
  public static extern void PvDeviceEventSink_director_connect(HandleRef jarg1, PvDeviceEventSink.SwigDelegatePvDeviceEventSink_0 delegate0, PvDeviceEventSink.SwigDelegatePvDeviceEventSink_1 delegate1, PvDeviceEventSink.SwigDelegatePvDeviceEventSink_2 delegate2, PvDeviceEventSink.SwigDelegatePvDeviceEventSink_3 delegate3, PvDeviceEventSink.SwigDelegatePvDeviceEventSink_4 delegate4, PvDeviceEventSink.SwigDelegatePvDeviceEventSink_5 delegate5);

  /// <summary>
  /// This is an abstract adapter interface. Deleting through it runs the native virtual destructor
  /// of whatever concrete adapter the handle actually points to.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_IPvDeviceAdapter")]
  public static extern void delete_IPvDeviceAdapter(HandleRef jarg1);

  /// <summary>
  /// Node names cross as null-terminated UTF-16 strings. A null string arrives as a null pointer,
  /// and any embedded null character truncates the name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_IsGenIntegerInNodeMap")]
  public static extern bool IPvDeviceAdapter_IsGenIntegerInNodeMap(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This is the enumeration-node version of the node-map probe. A bool can only say yes or no, so
  /// false cannot distinguish an absent name from a node of another kind. Testing the name against
  /// each Is...InNodeMap call in turn tells those cases apart.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_IsGenEnumInNodeMap")]
  public static extern bool IPvDeviceAdapter_IsGenEnumInNodeMap(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This is the boolean-node variant of the node-map probe. The name crosses as UTF-16 and the
  /// answer comes back as a 4-byte boolean.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_IsGenBooleanInNodeMap")]
  public static extern bool IPvDeviceAdapter_IsGenBooleanInNodeMap(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This is the register-node probe. Checking it first avoids calling GetGenRegisterLength and
  /// GetGenRegisterData with a name that is not a register node.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_IsGenRegisterInNodeMap")]
  public static extern bool IPvDeviceAdapter_IsGenRegisterInNodeMap(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This reports whether a named node is readable. It is a separate round trip from the InNodeMap
  /// probes, so the node's state can change between the two answers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_IsGenReadable")]
  public static extern bool IPvDeviceAdapter_IsGenReadable(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This is the writability counterpart of IsGenReadable, with the same single-string argument. A
  /// node can answer the two differently, so check this one before any Set call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_IsGenWritable")]
  public static extern bool IPvDeviceAdapter_IsGenWritable(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This takes two UTF-16 strings, the enumeration node name first and then the entry name. Each
  /// is marshalled independently, and a null in either position arrives as a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_IsGenEnumEntryAvailable")]
  public static extern bool IPvDeviceAdapter_IsGenEnumEntryAvailable(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// The out long is written by native code. It is meaningful only when the returned result object
  /// reports success.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_GetGenIntegerValue")]
  public static extern global::System.IntPtr IPvDeviceAdapter_GetGenIntegerValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out long jarg3);

  /// <summary>
  /// The list handle is filled in place by the native side. The caller creates the list and keeps
  /// ownership of it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_GetGenEnumEntriesAvailable")]
  public static extern global::System.IntPtr IPvDeviceAdapter_GetGenEnumEntriesAvailable(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  /// <summary>
  /// This writes the current entry's name into the caller-supplied native string object behind
  /// jarg3. The returned IntPtr says whether that text is valid to read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_GetGenEnumValue")]
  public static extern global::System.IntPtr IPvDeviceAdapter_GetGenEnumValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  /// <summary>
  /// This selects an entry by its name string rather than by number. Calling
  /// IsGenEnumEntryAvailable with the same two strings first avoids a failed set on an entry that
  /// exists but is not available.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_SetGenEnumValue")]
  public static extern global::System.IntPtr IPvDeviceAdapter_SetGenEnumValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// The value and the status come back through different channels, the out bool and the returned
  /// IntPtr. A caller must wrap and check the second before trusting the first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_GetGenBooleanValue")]
  public static extern global::System.IntPtr IPvDeviceAdapter_GetGenBooleanValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out bool jarg3);

  /// <summary>
  /// This sets a boolean node directly by name. Checking IsGenWritable on the same name first
  /// avoids a failed write, which is reported only through the returned IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_SetGenBooleanValue")]
  public static extern global::System.IntPtr IPvDeviceAdapter_SetGenBooleanValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, bool jarg3);

  /// <summary>
  /// This fills the caller's native string object with the node's text. That object is created and
  /// freed by the caller and has to exist before this call starts.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_GetGenStringValue")]
  public static extern global::System.IntPtr IPvDeviceAdapter_GetGenStringValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  /// <summary>
  /// Query the register length first and allocate a buffer of at least that many bytes.
  /// GetGenRegisterData writes up to the given length into jarg3 with no bounds check on the
  /// managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_GetGenRegisterLength")]
  public static extern global::System.IntPtr IPvDeviceAdapter_GetGenRegisterLength(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out long jarg3);

  /// <summary>
  /// jarg3 is an unmanaged address. It must stay pinned or allocated for the whole call, with at
  /// least jarg4 bytes behind it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_GetGenRegisterData")]
  public static extern global::System.IntPtr IPvDeviceAdapter_GetGenRegisterData(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, global::System.IntPtr jarg3, long jarg4);

  /// <summary>
  /// This has the same buffer rule as GetGenRegisterData, but the native side reads from the buffer
  /// instead of writing into it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_SetGenRegisterData")]
  public static extern global::System.IntPtr IPvDeviceAdapter_SetGenRegisterData(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, global::System.IntPtr jarg3, long jarg4);

  /// <summary>
  /// This registers interest in a node by name. The same name string must later be passed to
  /// UnregisterGenInvalidator, because the name is the only key this signature provides.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_RegisterGenInvalidator")]
  public static extern global::System.IntPtr IPvDeviceAdapter_RegisterGenInvalidator(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This removes the registration made under the given name. A name that was never registered
  /// still reaches native code, and the returned IntPtr is the only report of whether it matched.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_UnregisterGenInvalidator")]
  public static extern global::System.IntPtr IPvDeviceAdapter_UnregisterGenInvalidator(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The address is a 64-bit long and the value is one 32-bit word.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_WriteRegister")]
  public static extern global::System.IntPtr IPvDeviceAdapter_WriteRegister(HandleRef jarg1, long jarg2, uint jarg3);

  /// <summary>
  /// This reads one 32-bit word at a 64-bit address into the out uint. The address parameter is
  /// signed, so an address at or above 0x8000000000000000 must be passed as a negative long through
  /// an unchecked cast.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_ReadRegister")]
  public static extern global::System.IntPtr IPvDeviceAdapter_ReadRegister(HandleRef jarg1, long jarg2, out uint jarg3);

  /// <summary>
  /// jarg2 is a raw unmanaged pointer. The two longs describe the range native code touches, and
  /// the memory behind the pointer must cover that whole range.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_WriteMemory")]
  public static extern global::System.IntPtr IPvDeviceAdapter_WriteMemory(HandleRef jarg1, global::System.IntPtr jarg2, long jarg3, long jarg4);

  /// <summary>
  /// Here native code writes into the memory behind jarg2, so that memory must be writable and
  /// fixed for the whole call. A managed array has to be pinned with fixed or GCHandle, or replaced
  /// by a block from Marshal.AllocHGlobal.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_ReadMemory")]
  public static extern global::System.IntPtr IPvDeviceAdapter_ReadMemory(HandleRef jarg1, global::System.IntPtr jarg2, long jarg3, long jarg4);

  /// <summary>
  /// The uint is a timeout handed to native code unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_WaitForMessagingChannelIdle")]
  public static extern global::System.IntPtr IPvDeviceAdapter_WaitForMessagingChannelIdle(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This returns the connection state as a 4-byte boolean. Each call goes to native code, so the
  /// value is never a cached managed copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_IsConnected")]
  public static extern bool IPvDeviceAdapter_IsConnected(HandleRef jarg1);

  /// <summary>
  /// This capability query, like the other Is... queries here, takes only the handle and answers
  /// with a 4-byte boolean.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_IsBraverelPowered")]
  public static extern bool IPvDeviceAdapter_IsBraverelPowered(HandleRef jarg1);

  /// <summary>
  /// GigE Vision and USB3 Vision are separate queries. Nothing in the signatures makes them
  /// mutually exclusive, so code that picks a transport path should test both.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_IsGigEVision")]
  public static extern bool IPvDeviceAdapter_IsGigEVision(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_IsUSB3Vision")]
  public static extern bool IPvDeviceAdapter_IsUSB3Vision(HandleRef jarg1);

  /// <summary>
  /// This adds a device sink through the adapter interface. If the sink object is wrapped through
  /// its interface type, pass the pointer from
  /// PvDeviceEventSink_PvDeviceEventSinkSwigInterface_GetInterfaceCPtr rather than the class
  /// address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_RegisterEventSink")]
  public static extern global::System.IntPtr IPvDeviceAdapter_RegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This must receive the sink address used at registration, taken from the same accessor, or the
  /// native side has nothing to match it against.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_UnregisterEventSink")]
  public static extern global::System.IntPtr IPvDeviceAdapter_UnregisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The ID is written into a caller-supplied native string object rather than returned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_GetUniqueID")]
  public static extern global::System.IntPtr IPvDeviceAdapter_GetUniqueID(HandleRef jarg1, HandleRef jarg2);
  
  /// <summary>
  /// This frees a device through its base-class pointer. For a device of a derived type, pass the
  /// pointer from that type's SWIGUpcast, since the base address can differ from the derived one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvDevice")]
  public static extern void delete_PvDevice(HandleRef jarg1);

  /// <summary>
  /// This is static, so there is no instance handle. The returned pointer is a newly created native
  /// device, or null when creation fails. It must later be released through PvDevice_Free.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_CreateAndConnect__SWIG_0")]
  public static extern global::System.IntPtr PvDevice_CreateAndConnect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the overload that identifies the device by a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_CreateAndConnect__SWIG_1")]
  public static extern global::System.IntPtr PvDevice_CreateAndConnect__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1, HandleRef jarg2);

  /// <summary>
  /// This releases a device made by CreateAndConnect. Use it for pointers from that path rather
  /// than delete_PvDevice, so that allocation and release stay paired on the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_Free")]
  public static extern void PvDevice_Free(HandleRef jarg1);

  /// <summary>
  /// This returns the device kind as a 32-bit int. Type_get further down also returns an int for
  /// this device, and both need a managed enum with matching numbers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_GetType")]
  public static extern int PvDevice_GetType(HandleRef jarg1);

  /// <summary>
  /// This connects an existing device object using a second native object handle. _SWIG_1 is the
  /// same operation keyed by a UTF-16 string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_Connect__SWIG_0")]
  public static extern global::System.IntPtr PvDevice_Connect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the string form of Connect. A null string reaches native code as a null pointer rather
  /// than being rejected here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_Connect__SWIG_1")]
  public static extern global::System.IntPtr PvDevice_Connect__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Disconnect reports through an IntPtr, like Connect. Connected_get can be read afterwards to
  /// confirm the new state.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_Disconnect")]
  public static extern global::System.IntPtr PvDevice_Disconnect(HandleRef jarg1);

  /// <summary>
  /// The uint selects a channel. The _SWIG_1 form uses the native default channel.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_StreamEnable__SWIG_0")]
  public static extern global::System.IntPtr PvDevice_StreamEnable__SWIG_0(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This is the overload of StreamEnable with no channel argument. Compare _SWIG_0, which takes
  /// the channel as a uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_StreamEnable__SWIG_1")]
  public static extern global::System.IntPtr PvDevice_StreamEnable__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// This disables streaming on the channel given as an unsigned 32-bit value. It mirrors
  /// StreamEnable__SWIG_0 argument for argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_StreamDisable__SWIG_0")]
  public static extern global::System.IntPtr PvDevice_StreamDisable__SWIG_0(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This is the default-channel form of StreamDisable and matches StreamEnable__SWIG_1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_StreamDisable__SWIG_1")]
  public static extern global::System.IntPtr PvDevice_StreamDisable__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The string is a file path handed to native code as UTF-16.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_DumpGenICamXML")]
  public static extern global::System.IntPtr PvDevice_DumpGenICamXML(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This writes a file name into the caller's native string object. DumpGenICamXML takes its path
  /// as a plain UTF-16 string instead, so the two calls use different string conventions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_GetDefaultGenICamXMLFilename")]
  public static extern global::System.IntPtr PvDevice_GetDefaultGenICamXMLFilename(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Unlike the adapter form, the address comes first (long), then the buffer pointer and its
  /// length. jarg3 must hold at least jarg4 bytes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_ReadMemory")]
  public static extern global::System.IntPtr PvDevice_ReadMemory(HandleRef jarg1, long jarg2, global::System.IntPtr jarg3, long jarg4);

  /// <summary>
  /// This is the device-level WriteMemory: address first, then the buffer native code reads from,
  /// then its length. A 256-byte write needs jarg4 of 256 and at least 256 initialized bytes behind
  /// jarg3, fixed for the whole call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_WriteMemory")]
  public static extern global::System.IntPtr PvDevice_WriteMemory(HandleRef jarg1, long jarg2, global::System.IntPtr jarg3, long jarg4);

  /// <summary>
  /// The timeout is an unsigned 32-bit value passed straight through. Both 0 and 4294967295 are
  /// representable, and what each means is decided natively.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_WaitForMessagingChannelIdle")]
  public static extern global::System.IntPtr PvDevice_WaitForMessagingChannelIdle(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This is the device form of sink registration. A sink registered here must be unregistered
  /// through PvDevice_UnregisterEventSink with the same address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_RegisterEventSink")]
  public static extern global::System.IntPtr PvDevice_RegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This takes the sink address that was registered. A different address for the same object, such
  /// as one adjusted for an interface, will not match.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_UnregisterEventSink")]
  public static extern global::System.IntPtr PvDevice_UnregisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This fills a caller-supplied native string object with the device's identifier, in the same
  /// way as the adapter's GetUniqueID.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_GetUniqueID")]
  public static extern global::System.IntPtr PvDevice_GetUniqueID(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This returns a pointer into the device's own parameter collection. It is not a new object, so
  /// it must not be deleted, and it becomes invalid once the device is freed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_Parameters_get")]
  public static extern global::System.IntPtr PvDevice_Parameters_get(HandleRef jarg1);

  /// <summary>
  /// This returns a second collection, read under the same rules as Parameters_get above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_CommunicationParameters_get")]
  public static extern global::System.IntPtr PvDevice_CommunicationParameters_get(HandleRef jarg1);

  /// <summary>
  /// Each of the three device threads has its own unsigned priority field. These signatures show no
  /// link between them, so setting one leaves the others as they were.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_HeartbeatThreadPriority_set")]
  public static extern void PvDevice_HeartbeatThreadPriority_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_HeartbeatThreadPriority_get")]
  public static extern uint PvDevice_HeartbeatThreadPriority_get(HandleRef jarg1);

  /// <summary>
  /// This is the second thread priority, set and read independently of the heartbeat value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_InterruptLinkThreadPriority_set")]
  public static extern void PvDevice_InterruptLinkThreadPriority_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_InterruptLinkThreadPriority_get")]
  public static extern uint PvDevice_InterruptLinkThreadPriority_get(HandleRef jarg1);

  /// <summary>
  /// This is the third thread priority. Like the other two, a negative int must be cast before it
  /// can be passed, which wraps it to a large unsigned value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_InterruptQueueThreadPriority_set")]
  public static extern void PvDevice_InterruptQueueThreadPriority_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_InterruptQueueThreadPriority_get")]
  public static extern uint PvDevice_InterruptQueueThreadPriority_get(HandleRef jarg1);

  /// <summary>
  /// This is a 32-bit value, so a payload above uint.MaxValue cannot be represented through this
  /// call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_PayloadSize_get")]
  public static extern uint PvDevice_PayloadSize_get(HandleRef jarg1);

  /// <summary>
  /// This is the connected state as a 4-byte boolean, read fresh from native code on each call.
  /// Compare IsConnected on the adapter, which answers the same kind of question through the
  /// interface.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_Connected_get")]
  public static extern bool PvDevice_Connected_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_BraverelPowered_get")]
  public static extern bool PvDevice_BraverelPowered_get(HandleRef jarg1);

  /// <summary>
  /// Enum-typed native values cross as int. The managed enum must use the same numeric values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDevice_Type_get")]
  public static extern int PvDevice_Type_get(HandleRef jarg1);

  /// <summary>
  /// This creates a GEV device object. Connection happens afterwards through one of the four
  /// Connect overloads below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvDeviceGEV")]
  public static extern global::System.IntPtr new_PvDeviceGEV();

  /// <summary>
  /// This frees a GEV device. The base pointer from PvDeviceGEV_SWIGUpcast and the address objects
  /// from IPAddress_get refer into it and become unusable afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvDeviceGEV")]
  public static extern void delete_PvDeviceGEV(HandleRef jarg1);

  /// <summary>
  /// These are four overloads: by native info object or by string, each with or without an
  /// access-type int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_Connect__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceGEV_Connect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the info-object form with an access-type int. The int must use the native enum
  /// numbering, the same numbering GetAccessType reports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_Connect__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceGEV_Connect__SWIG_1(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// This is the string form without an access type, so native code chooses the access type itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_Connect__SWIG_2")]
  public static extern global::System.IntPtr PvDeviceGEV_Connect__SWIG_2(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This is the string form with an access type and is otherwise the same as _SWIG_2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_Connect__SWIG_3")]
  public static extern global::System.IntPtr PvDeviceGEV_Connect__SWIG_3(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, int jarg3);

  /// <summary>
  /// The ushort is a port. The trailing uint selects a channel, and the _SWIG_1 form uses the
  /// default channel.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_SetStreamDestination__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceGEV_SetStreamDestination__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, uint jarg4);

  /// <summary>
  /// This is the default-channel form and takes only the destination address string and the 16-bit
  /// port. Ports above 65535 cannot be expressed: an unchecked cast of 70000 to ushort yields 4464.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_SetStreamDestination__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceGEV_SetStreamDestination__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3);

  /// <summary>
  /// This resets the destination for the given channel. Use the channel number that was given to
  /// the SetStreamDestination call being undone.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_ResetStreamDestination__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceGEV_ResetStreamDestination__SWIG_0(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This is the default-channel reset and matches SetStreamDestination__SWIG_1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_ResetStreamDestination__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceGEV_ResetStreamDestination__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// This takes a size plus a channel, or the size alone for the default channel.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_SetPacketSize__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceGEV_SetPacketSize__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// This is the size-only form for the default channel. The size is an unsigned 32-bit value
  /// passed unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_SetPacketSize__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceGEV_SetPacketSize__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// These are three levels of defaulting. _SWIG_2 passes no argument at all and lets native code
  /// choose everything.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_NegotiatePacketSize__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceGEV_NegotiatePacketSize__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// This is the middle overload: one uint is passed and native code defaults the second.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_NegotiatePacketSize__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceGEV_NegotiatePacketSize__SWIG_1(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_NegotiatePacketSize__SWIG_2")]
  public static extern global::System.IntPtr PvDeviceGEV_NegotiatePacketSize__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// This is the GEV form of ReadRegister, with the same signed 64-bit address and 32-bit out word
  /// as the adapter form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_ReadRegister")]
  public static extern global::System.IntPtr PvDeviceGEV_ReadRegister(HandleRef jarg1, long jarg2, out uint jarg3);

  /// <summary>
  /// The extra bool changes native write behaviour. _SWIG_1 uses the native default for it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_WriteRegister__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceGEV_WriteRegister__SWIG_0(HandleRef jarg1, long jarg2, uint jarg3, bool jarg4);

  /// <summary>
  /// This three-argument WriteRegister passes the address and 32-bit value and leaves the extra
  /// bool to native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_WriteRegister__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceGEV_WriteRegister__SWIG_1(HandleRef jarg1, long jarg2, uint jarg3);

  /// <summary>
  /// ref int is both read and written, so initialise it before the call. Its value after the call
  /// is meaningful only when the result reports success.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_GetAccessType")]
  public static extern global::System.IntPtr PvDeviceGEV_GetAccessType([MarshalAs(UnmanagedType.LPWStr)] string jarg1, ref int jarg2);

  /// <summary>
  /// This is static, and all arguments are UTF-16 strings. The _SWIG_1 and _SWIG_2 forms drop
  /// trailing arguments in favour of native defaults.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_SetIPConfiguration__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceGEV_SetIPConfiguration__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  /// <summary>
  /// This drops the fourth string, leaving three UTF-16 strings for native code to apply.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_SetIPConfiguration__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceGEV_SetIPConfiguration__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// This is the two-string form: only the first two arguments are supplied, and native code
  /// defaults both trailing ones.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_SetIPConfiguration__SWIG_2")]
  public static extern global::System.IntPtr PvDeviceGEV_SetIPConfiguration__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This is the GEV device's connection state as a 4-byte boolean.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_IsConnected_get")]
  public static extern bool PvDeviceGEV_IsConnected_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_IsBraverelPowered_get")]
  public static extern bool PvDeviceGEV_IsBraverelPowered_get(HandleRef jarg1);

  /// <summary>
  /// This is the access type as an int, in the numbering used by Connect's int argument and by
  /// GetAccessType's ref int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_AccessType_get")]
  public static extern int PvDeviceGEV_AccessType_get(HandleRef jarg1);

  /// <summary>
  /// This is the device class as a raw int. Map it through a managed enum with matching values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_Class_get")]
  public static extern int PvDeviceGEV_Class_get(HandleRef jarg1);

  /// <summary>
  /// This returns a native string object owned by the device. Copy it out before the device is
  /// freed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_IPAddress_get")]
  public static extern global::System.IntPtr PvDeviceGEV_IPAddress_get(HandleRef jarg1);

  /// <summary>
  /// This is the MAC address object, read under the same rule as IPAddress_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_MACAddress_get")]
  public static extern global::System.IntPtr PvDeviceGEV_MACAddress_get(HandleRef jarg1);

  /// <summary>
  /// This creates a U3V device object with no arguments. It is connected later through one of the
  /// two Connect overloads.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvDeviceU3V")]
  public static extern global::System.IntPtr new_PvDeviceU3V();

  /// <summary>
  /// This frees a U3V device. The base pointer obtained from PvDeviceU3V_SWIGUpcast refers to the
  /// same object and is invalid afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvDeviceU3V")]
  public static extern void delete_PvDeviceU3V(HandleRef jarg1);

  /// <summary>
  /// This is the string form of U3V Connect. The numbering is reversed from PvDevice_Connect, where
  /// _SWIG_0 takes the handle and _SWIG_1 the string, so match overloads by their parameters, not
  /// their suffix.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceU3V_Connect__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceU3V_Connect__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This is the handle form of U3V Connect, taking a native object in place of a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceU3V_Connect__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceU3V_Connect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This returns the address of a native object rather than a string. Wrap it and copy the text
  /// out while the device still exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceU3V_GUID_get")]
  public static extern global::System.IntPtr PvDeviceU3V_GUID_get(HandleRef jarg1);

  /// <summary>
  /// This is the same shape as the GEV SetIPConfiguration overloads: static, string arguments, with
  /// trailing ones defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_0([MarshalAs(UnmanagedType.LPWStr)] string jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  /// <summary>
  /// This is the three-string form, and native code supplies the fourth.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// This is the two-string form, with both trailing strings defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_2")]
  public static extern global::System.IntPtr PvDeviceBraverelProtocol_SetIPConfiguration__SWIG_2([MarshalAs(UnmanagedType.LPWStr)] string jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This frees an instance of this class. The SetIPConfiguration overloads above take no instance
  /// handle, so they do not depend on an object existing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvDeviceBraverelProtocol")]
  public static extern void delete_PvDeviceBraverelProtocol(HandleRef jarg1);

  /// <summary>
  /// This wraps an existing native device. The device must outlive the adapter because the adapter
  /// forwards calls to it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvDeviceAdapter")]
  public static extern global::System.IntPtr new_PvDeviceAdapter(HandleRef jarg1);

  /// <summary>
  /// This frees the adapter. The device given to new_PvDeviceAdapter must remain valid until this
  /// call has run.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvDeviceAdapter")]
  public static extern void delete_PvDeviceAdapter(HandleRef jarg1);

  /// <summary>
  /// This is the concrete-class version of the interface probe. It expects the adapter's own
  /// address, not the interface sub-object address from
  /// PvDeviceAdapter_IPvDeviceAdapterSwigInterface_GetInterfaceCPtr, so pick the handle that
  /// matches the entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_IsGenIntegerInNodeMap")]
  public static extern bool PvDeviceAdapter_IsGenIntegerInNodeMap(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This enum-node probe runs on the concrete adapter and follows the same handle rule as the
  /// integer probe above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_IsGenEnumInNodeMap")]
  public static extern bool PvDeviceAdapter_IsGenEnumInNodeMap(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_IsGenBooleanInNodeMap")]
  public static extern bool PvDeviceAdapter_IsGenBooleanInNodeMap(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This is the register-node probe on the adapter. A true answer is worth having before
  /// PvDeviceAdapter_GetGenRegisterLength is called with the same name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_IsGenRegisterInNodeMap")]
  public static extern bool PvDeviceAdapter_IsGenRegisterInNodeMap(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_IsGenReadable")]
  public static extern bool PvDeviceAdapter_IsGenReadable(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_IsGenWritable")]
  public static extern bool PvDeviceAdapter_IsGenWritable(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This two-string check takes the node name, then the entry name, both as UTF-16.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_IsGenEnumEntryAvailable")]
  public static extern bool PvDeviceAdapter_IsGenEnumEntryAvailable(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// The out long receives the integer. Wrap the returned result and check it before using the
  /// number.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_GetGenIntegerValue")]
  public static extern global::System.IntPtr PvDeviceAdapter_GetGenIntegerValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out long jarg3);

  /// <summary>
  /// The caller creates the list passed as jarg3 and keeps owning it while native code fills it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_GetGenEnumEntriesAvailable")]
  public static extern global::System.IntPtr PvDeviceAdapter_GetGenEnumEntriesAvailable(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_GetGenEnumValue")]
  public static extern global::System.IntPtr PvDeviceAdapter_GetGenEnumValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_SetGenEnumValue")]
  public static extern global::System.IntPtr PvDeviceAdapter_SetGenEnumValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_GetGenBooleanValue")]
  public static extern global::System.IntPtr PvDeviceAdapter_GetGenBooleanValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_SetGenBooleanValue")]
  public static extern global::System.IntPtr PvDeviceAdapter_SetGenBooleanValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_GetGenStringValue")]
  public static extern global::System.IntPtr PvDeviceAdapter_GetGenStringValue(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  /// <summary>
  /// This length query sizes the buffer for PvDeviceAdapter_GetGenRegisterData. A reported length
  /// of 8 means at least 8 bytes must sit behind the IntPtr passed there.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_GetGenRegisterLength")]
  public static extern global::System.IntPtr PvDeviceAdapter_GetGenRegisterLength(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, out long jarg3);

  /// <summary>
  /// Native code writes up to jarg4 bytes into jarg3, so jarg4 must not exceed what was actually
  /// allocated behind that pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_GetGenRegisterData")]
  public static extern global::System.IntPtr PvDeviceAdapter_GetGenRegisterData(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, global::System.IntPtr jarg3, long jarg4);

  /// <summary>
  /// Native code reads jarg4 bytes from jarg3, so all of them must be initialized before the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_SetGenRegisterData")]
  public static extern global::System.IntPtr PvDeviceAdapter_SetGenRegisterData(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, global::System.IntPtr jarg3, long jarg4);

  /// <summary>
  /// This registers by name. Unregistering through PvDeviceAdapter_UnregisterGenInvalidator must
  /// use the same string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_RegisterGenInvalidator")]
  public static extern global::System.IntPtr PvDeviceAdapter_RegisterGenInvalidator(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_UnregisterGenInvalidator")]
  public static extern global::System.IntPtr PvDeviceAdapter_UnregisterGenInvalidator(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This writes one 32-bit word at a signed 64-bit address, in the same layout as the interface
  /// form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_WriteRegister")]
  public static extern global::System.IntPtr PvDeviceAdapter_WriteRegister(HandleRef jarg1, long jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_ReadRegister")]
  public static extern global::System.IntPtr PvDeviceAdapter_ReadRegister(HandleRef jarg1, long jarg2, out uint jarg3);

  /// <summary>
  /// This uses the pointer-first layout of the interface form. The memory behind jarg2 must cover
  /// the whole range the two longs describe.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_WriteMemory")]
  public static extern global::System.IntPtr PvDeviceAdapter_WriteMemory(HandleRef jarg1, global::System.IntPtr jarg2, long jarg3, long jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_ReadMemory")]
  public static extern global::System.IntPtr PvDeviceAdapter_ReadMemory(HandleRef jarg1, global::System.IntPtr jarg2, long jarg3, long jarg4);

  /// <summary>
  /// The timeout is an unsigned 32-bit value, passed unchanged to native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_WaitForMessagingChannelIdle")]
  public static extern global::System.IntPtr PvDeviceAdapter_WaitForMessagingChannelIdle(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// These capability and state queries go through the concrete adapter. Each returns a 4-byte
  /// boolean and takes only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_IsConnected")]
  public static extern bool PvDeviceAdapter_IsConnected(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_IsBraverelPowered")]
  public static extern bool PvDeviceAdapter_IsBraverelPowered(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_IsGigEVision")]
  public static extern bool PvDeviceAdapter_IsGigEVision(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_IsUSB3Vision")]
  public static extern bool PvDeviceAdapter_IsUSB3Vision(HandleRef jarg1);

  /// <summary>
  /// This registers a sink on the concrete adapter. Unregister it through
  /// PvDeviceAdapter_UnregisterEventSink with the same address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_RegisterEventSink")]
  public static extern global::System.IntPtr PvDeviceAdapter_RegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_UnregisterEventSink")]
  public static extern global::System.IntPtr PvDeviceAdapter_UnregisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This writes the identifier into the caller's native string object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_GetUniqueID")]
  public static extern global::System.IntPtr PvDeviceAdapter_GetUniqueID(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// These are sink callbacks implemented by the adapter itself. Native code can invoke them
  /// directly, without a managed director.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_OnLinkDisconnected")]
  public static extern void PvDeviceAdapter_OnLinkDisconnected(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the adapter's own reconnect handler, invoked directly with the adapter handle and one
  /// more object handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_OnLinkReconnected")]
  public static extern void PvDeviceAdapter_OnLinkReconnected(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the adapter's GenICam event handler, and native code reads the list handle during the
  /// call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_OnEventGenICam")]
  public static extern void PvDeviceAdapter_OnEventGenICam(HandleRef jarg1, HandleRef jarg2, ushort jarg3, ushort jarg4, ulong jarg5, ulong jarg6, HandleRef jarg7);

  /// <summary>
  /// This has the same byte[] and two-long layout as PvDeviceEventSink_OnCmdLinkRead, so the two
  /// longs must stay within the array length.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_OnCmdLinkRead")]
  public static extern void PvDeviceAdapter_OnCmdLinkRead(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2, long jarg3, long jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_OnCmdLinkWrite")]
  public static extern void PvDeviceAdapter_OnCmdLinkWrite(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] byte[] jarg2, long jarg3, long jarg4);

  /// <summary>
  /// This connects only two delegates, for the adapter's overridable callbacks. Both must stay
  /// referenced while native code can call back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_director_connect")]
  public static extern void PvDeviceAdapter_director_connect(HandleRef jarg1, PvDeviceAdapter.SwigDelegatePvDeviceAdapter_0 delegate0, PvDeviceAdapter.SwigDelegatePvDeviceAdapter_1 delegate1);

  /// <summary>
  /// This creates an info object from one handle. Only the address crosses, so nothing here ties
  /// the described object's lifetime to the info object. Keep that object alive until
  /// delete_PvStreamInfo has run.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvStreamInfo")]
  public static extern global::System.IntPtr new_PvStreamInfo(HandleRef jarg1);

  /// <summary>
  /// This frees the info object. Strings already returned by GetStatistics, GetErrors or
  /// GetWarnings are managed copies and stay usable afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvStreamInfo")]
  public static extern void delete_PvStreamInfo(HandleRef jarg1);

  /// <summary>
  /// Returned strings are marshalled as LPWStr. The marshaller copies the text into a managed
  /// string and then frees the native pointer with CoTaskMemFree, so native code must allocate the
  /// returned string with that allocator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamInfo_GetStatistics")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvStreamInfo_GetStatistics(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This returns managed text. A null native pointer becomes a null string, so test the result for
  /// null before calling string methods on it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamInfo_GetErrors")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvStreamInfo_GetErrors(HandleRef jarg1);

  /// <summary>
  /// The bool chooses which set of warnings is produced. Its meaning is defined by the native
  /// library.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamInfo_GetWarnings")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string PvStreamInfo_GetWarnings(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// This creates a base pipeline sink. Managed overrides take effect only after
  /// PvPipelineEventSink_director_connect has been called on its handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvPipelineEventSink")]
  public static extern global::System.IntPtr new_PvPipelineEventSink();

  /// <summary>
  /// This frees the pipeline sink. Unregister it from every pipeline first with
  /// PvPipeline_UnregisterEventSink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvPipelineEventSink")]
  public static extern void delete_PvPipelineEventSink(HandleRef jarg1);

  /// <summary>
  /// This is the virtual buffer-created callback, with two handles after the sink. With a director
  /// attached, it runs managed code on the native caller's thread.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnBufferCreated")]
  public static extern void PvPipelineEventSink_OnBufferCreated(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the base form of OnBufferCreated and skips the director.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnBufferCreatedSwigExplicitPvPipelineEventSink")]
  public static extern void PvPipelineEventSink_OnBufferCreatedSwigExplicitPvPipelineEventSink(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the deletion counterpart of OnBufferCreated and takes the same two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnBufferDeleted")]
  public static extern void PvPipelineEventSink_OnBufferDeleted(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnBufferDeletedSwigExplicitPvPipelineEventSink")]
  public static extern void PvPipelineEventSink_OnBufferDeletedSwigExplicitPvPipelineEventSink(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the start notification, carrying one handle beyond the sink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnStart")]
  public static extern void PvPipelineEventSink_OnStart(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnStartSwigExplicitPvPipelineEventSink")]
  public static extern void PvPipelineEventSink_OnStartSwigExplicitPvPipelineEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the stop notification, shaped exactly like OnStart.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnStop")]
  public static extern void PvPipelineEventSink_OnStop(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnStopSwigExplicitPvPipelineEventSink")]
  public static extern void PvPipelineEventSink_OnStopSwigExplicitPvPipelineEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the reset notification, shaped like OnStart and OnStop.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnReset")]
  public static extern void PvPipelineEventSink_OnReset(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnResetSwigExplicitPvPipelineEventSink")]
  public static extern void PvPipelineEventSink_OnResetSwigExplicitPvPipelineEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This passes the stream, the buffer and a third native object, whose meaning is defined by the
  /// native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnBufferTooSmall")]
  public static extern void PvPipelineEventSink_OnBufferTooSmall(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// This is the base form of OnBufferTooSmall, with the same four handles in the same order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnBufferTooSmallSwigExplicitPvPipelineEventSink")]
  public static extern void PvPipelineEventSink_OnBufferTooSmallSwigExplicitPvPipelineEventSink(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// This is the buffer-ready notification, carrying one handle beyond the sink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnBufferReady")]
  public static extern void PvPipelineEventSink_OnBufferReady(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_OnBufferReadySwigExplicitPvPipelineEventSink")]
  public static extern void PvPipelineEventSink_OnBufferReadySwigExplicitPvPipelineEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This takes seven delegates, in callback order. The keep-alive rule above applies to every one
  /// of them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipelineEventSink_director_connect")]
  public static extern void PvPipelineEventSink_director_connect(HandleRef jarg1, PvPipelineEventSink.SwigDelegatePvPipelineEventSink_0 delegate0, PvPipelineEventSink.SwigDelegatePvPipelineEventSink_1 delegate1, PvPipelineEventSink.SwigDelegatePvPipelineEventSink_2 delegate2, PvPipelineEventSink.SwigDelegatePvPipelineEventSink_3 delegate3, PvPipelineEventSink.SwigDelegatePvPipelineEventSink_4 delegate4, PvPipelineEventSink.SwigDelegatePvPipelineEventSink_5 delegate5, PvPipelineEventSink.SwigDelegatePvPipelineEventSink_6 delegate6);

  /// <summary>
  /// This creates a base stream sink. Its two overridable callbacks reach managed code after
  /// PvStreamEventSink_director_connect.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvStreamEventSink")]
  public static extern global::System.IntPtr new_PvStreamEventSink();

  /// <summary>
  /// This frees the stream sink. Unregister it from every stream first through
  /// PvStream_UnregisterEventSink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvStreamEventSink")]
  public static extern void delete_PvStreamEventSink(HandleRef jarg1);

  /// <summary>
  /// This is a virtual callback taking one handle besides the sink. A connected director routes it
  /// into managed code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamEventSink_OnBufferQueued")]
  public static extern void PvStreamEventSink_OnBufferQueued(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamEventSink_OnBufferQueuedSwigExplicitPvStreamEventSink")]
  public static extern void PvStreamEventSink_OnBufferQueuedSwigExplicitPvStreamEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This has the same shape as OnBufferQueued: the sink handle and one more handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamEventSink_OnBufferRetrieved")]
  public static extern void PvStreamEventSink_OnBufferRetrieved(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamEventSink_OnBufferRetrievedSwigExplicitPvStreamEventSink")]
  public static extern void PvStreamEventSink_OnBufferRetrievedSwigExplicitPvStreamEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This takes two delegates, one per overridable callback. Both must be kept referenced for the
  /// sink's lifetime.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamEventSink_director_connect")]
  public static extern void PvStreamEventSink_director_connect(HandleRef jarg1, PvStreamEventSink.SwigDelegatePvStreamEventSink_0 delegate0, PvStreamEventSink.SwigDelegatePvStreamEventSink_1 delegate1);

  /// <summary>
  /// This is the base-class delete for streams. CreateAndOpen has PvStream_Free as its counterpart
  /// name, in the same pattern as PvDevice_CreateAndConnect and PvDevice_Free.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvStream")]
  public static extern void delete_PvStream(HandleRef jarg1);

  /// <summary>
  /// This creator has the same shape as PvDevice_CreateAndConnect__SWIG_0: two handles in, an
  /// address out, with PvStream_Free as its release.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_CreateAndOpen__SWIG_0")]
  public static extern global::System.IntPtr PvStream_CreateAndOpen__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the string-keyed creator, where the leading UTF-16 string takes the place of the first
  /// handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_CreateAndOpen__SWIG_1")]
  public static extern global::System.IntPtr PvStream_CreateAndOpen__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the release for streams from CreateAndOpen. It returns void, so there is nothing to
  /// check afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_Free")]
  public static extern void PvStream_Free(HandleRef jarg1);

  /// <summary>
  /// This opens an existing stream object using another object's handle. _SWIG_1 is the same call
  /// keyed by a UTF-16 string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_Open__SWIG_0")]
  public static extern global::System.IntPtr PvStream_Open__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_Open__SWIG_1")]
  public static extern global::System.IntPtr PvStream_Open__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Close takes only the stream handle. No buffer addresses come back through this signature, so
  /// buffers must be recovered through RetrieveBuffer before it runs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_Close")]
  public static extern global::System.IntPtr PvStream_Close(HandleRef jarg1);

  /// <summary>
  /// This returns the stream kind as an int, with the same shape as Type_get below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_GetType")]
  public static extern int PvStream_GetType(HandleRef jarg1);

  /// <summary>
  /// This cancels buffers already queued on the stream so that they can be retrieved back. It
  /// should come before Close when buffers are outstanding.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_AbortQueuedBuffers")]
  public static extern global::System.IntPtr PvStream_AbortQueuedBuffers(HandleRef jarg1);

  /// <summary>
  /// After queueing, the buffer belongs to the stream until it is retrieved. It must not be freed
  /// or re-queued in the meantime.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_QueueBuffer")]
  public static extern global::System.IntPtr PvStream_QueueBuffer(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// jarg2 receives the address of a buffer the caller queued earlier. The extra HandleRef receives
  /// the per-operation result, and the uint is a timeout.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_RetrieveBuffer__SWIG_0")]
  public static extern global::System.IntPtr PvStream_RetrieveBuffer__SWIG_0(HandleRef jarg1, out global::System.IntPtr jarg2, HandleRef jarg3, uint jarg4);

  /// <summary>
  /// This is the RetrieveBuffer form without a timeout. The out IntPtr and the per-operation result
  /// handle remain, and native code supplies the wait.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_RetrieveBuffer__SWIG_1")]
  public static extern global::System.IntPtr PvStream_RetrieveBuffer__SWIG_1(HandleRef jarg1, out global::System.IntPtr jarg2, HandleRef jarg3);

  /// <summary>
  /// Each sink registered here must be unregistered, before the sink or the stream is deleted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_RegisterEventSink")]
  public static extern global::System.IntPtr PvStream_RegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This must receive the same sink address that was passed to RegisterEventSink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_UnregisterEventSink")]
  public static extern global::System.IntPtr PvStream_UnregisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the unsigned count of queued buffers. Subtracting it from QueuedBufferMaximum_get in
  /// uint arithmetic wraps if the count is the larger: a maximum of 12 minus a count of 16 gives
  /// 4294967292, so compare before subtracting.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_QueuedBufferCount_get")]
  public static extern uint PvStream_QueuedBufferCount_get(HandleRef jarg1);

  /// <summary>
  /// This is the upper limit read alongside the count above. Both are unsigned 32-bit values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_QueuedBufferMaximum_get")]
  public static extern uint PvStream_QueuedBufferMaximum_get(HandleRef jarg1);

  /// <summary>
  /// The channel is a 16-bit unsigned value, 0 to 65535, narrower than the uint channel arguments
  /// on the device calls. Converting a device channel above 65535 to this type loses its high bits.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_Channel_get")]
  public static extern ushort PvStream_Channel_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_IsOpen_get")]
  public static extern bool PvStream_IsOpen_get(HandleRef jarg1);

  /// <summary>
  /// This returns the stream's parameter collection as an address, under the same rule as
  /// PvDevice_Parameters_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_Parameters_get")]
  public static extern global::System.IntPtr PvStream_Parameters_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStream_Type_get")]
  public static extern int PvStream_Type_get(HandleRef jarg1);

  /// <summary>
  /// This creates a GEV stream object, which is opened through the Open overloads below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvStreamGEV")]
  public static extern global::System.IntPtr new_PvStreamGEV();

  /// <summary>
  /// This frees the GEV stream. The base pointer from PvStreamGEV_SWIGUpcast refers to the same
  /// object and becomes invalid too.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvStreamGEV")]
  public static extern void delete_PvStreamGEV(HandleRef jarg1);

  /// <summary>
  /// This opens from a single object handle, with every network option left to native defaults.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_0")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is a family of overloads that differ by leading device handle or string, optional remote
  /// address, ports, multicast address and a trailing uint. Each shorter form lets native code
  /// default whatever it leaves out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_1")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_1(HandleRef jarg1, HandleRef jarg2, ushort jarg3, ushort jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5, uint jarg6);

  /// <summary>
  /// This is the handle form without the trailing uint. The two ports and the multicast string
  /// remain.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_2")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_2(HandleRef jarg1, HandleRef jarg2, ushort jarg3, ushort jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5);

  /// <summary>
  /// This is the handle form with two ports only. Each port is a ushort, so 0 to 65535.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_3")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_3(HandleRef jarg1, HandleRef jarg2, ushort jarg3, ushort jarg4);

  /// <summary>
  /// This is the handle form with a single port, and the rest is defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_4")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_4(HandleRef jarg1, HandleRef jarg2, ushort jarg3);

  /// <summary>
  /// This is the longest handle form: an extra UTF-16 string follows the handle, then two ports,
  /// the multicast string and the uint. The two strings sit in different positions, so swapping
  /// them still compiles but sends each value to the wrong place.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_5")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_5(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, ushort jarg4, ushort jarg5, [MarshalAs(UnmanagedType.LPWStr)] string jarg6, uint jarg7);

  /// <summary>
  /// This is _SWIG_5 without the trailing uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_6")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_6(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, ushort jarg4, ushort jarg5, [MarshalAs(UnmanagedType.LPWStr)] string jarg6);

  /// <summary>
  /// This is _SWIG_5 down to the handle, the first string and the two ports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_7")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_7(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, ushort jarg4, ushort jarg5);

  /// <summary>
  /// This takes the handle, the first string and one port.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_8")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_8(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, ushort jarg4);

  /// <summary>
  /// This opens from a single UTF-16 string, with everything else defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_9")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_9(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This is the string-led counterpart of _SWIG_1: a string replaces the leading device handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_10")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_10(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, ushort jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5, uint jarg6);

  /// <summary>
  /// This is the string-led counterpart of _SWIG_2.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_11")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_11(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, ushort jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5);

  /// <summary>
  /// This is the string-led counterpart of _SWIG_3.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_12")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_12(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, ushort jarg4);

  /// <summary>
  /// This is the string-led counterpart of _SWIG_4.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_13")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_13(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3);

  /// <summary>
  /// This is the longest string-led form and mirrors _SWIG_5 with a string in place of the handle,
  /// so three strings cross in one call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_14")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_14(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, ushort jarg4, ushort jarg5, [MarshalAs(UnmanagedType.LPWStr)] string jarg6, uint jarg7);

  /// <summary>
  /// This is _SWIG_14 without the trailing uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_15")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_15(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, ushort jarg4, ushort jarg5, [MarshalAs(UnmanagedType.LPWStr)] string jarg6);

  /// <summary>
  /// This is _SWIG_14 down to two strings and two ports.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_16")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_16(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, ushort jarg4, ushort jarg5);

  /// <summary>
  /// This takes two strings and one port.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Open__SWIG_17")]
  public static extern global::System.IntPtr PvStreamGEV_Open__SWIG_17(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, ushort jarg4);

  /// <summary>
  /// This flushes the packet queue. It takes only the stream handle and reports through the
  /// returned IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_FlushPacketQueue")]
  public static extern global::System.IntPtr PvStreamGEV_FlushPacketQueue(HandleRef jarg1);

  /// <summary>
  /// The out uint holds the size only if the returned result reports success.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_GetUserModeSocketRxBufferSize")]
  public static extern global::System.IntPtr PvStreamGEV_GetUserModeSocketRxBufferSize(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// This sets the socket receive buffer size as an unsigned 32-bit value.
  /// GetUserModeSocketRxBufferSize reads back the stored size.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_SetUserModeSocketRxBufferSize")]
  public static extern global::System.IntPtr PvStreamGEV_SetUserModeSocketRxBufferSize(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This packet buffer size is a separate value from the socket buffer above, and this class has
  /// only a setter for it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_SetUserModeRxPacketBufferSize")]
  public static extern global::System.IntPtr PvStreamGEV_SetUserModeRxPacketBufferSize(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The out bool reports whether the driver is installed. It should be read only on a successful
  /// result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_IsDriverInstalled__SWIG_0")]
  public static extern global::System.IntPtr PvStreamGEV_IsDriverInstalled__SWIG_0(HandleRef jarg1, out bool jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// This is the driver query without the string argument. The out bool still needs a successful
  /// result to mean anything.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_IsDriverInstalled__SWIG_1")]
  public static extern global::System.IntPtr PvStreamGEV_IsDriverInstalled__SWIG_1(HandleRef jarg1, out bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_Type_get")]
  public static extern int PvStreamGEV_Type_get(HandleRef jarg1);

  /// <summary>
  /// This is the receiver kind as an int, separate from Type_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_DataReceiverType_get")]
  public static extern int PvStreamGEV_DataReceiverType_get(HandleRef jarg1);

  /// <summary>
  /// This is a stream option. Set it before the stream starts so that it applies from the first
  /// block.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_WaitForFirstPacketOfBlockToStart_set")]
  public static extern void PvStreamGEV_WaitForFirstPacketOfBlockToStart_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_WaitForFirstPacketOfBlockToStart_get")]
  public static extern bool PvStreamGEV_WaitForFirstPacketOfBlockToStart_get(HandleRef jarg1);

  /// <summary>
  /// This is the local port as a 16-bit unsigned value. SpecificLocalPort_get reads a separate
  /// field of the same type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_LocalPort_get")]
  public static extern ushort PvStreamGEV_LocalPort_get(HandleRef jarg1);

  /// <summary>
  /// This returns an address object, not text. Copy the value out while the stream still exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_LocalIPAddress_get")]
  public static extern global::System.IntPtr PvStreamGEV_LocalIPAddress_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_MulticastIPAddress_get")]
  public static extern global::System.IntPtr PvStreamGEV_MulticastIPAddress_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_DeviceIPAddress_get")]
  public static extern global::System.IntPtr PvStreamGEV_DeviceIPAddress_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_SpecificLocalPort_get")]
  public static extern ushort PvStreamGEV_SpecificLocalPort_get(HandleRef jarg1);

  /// <summary>
  /// This is the thread priority as an unsigned 32-bit value, passed unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_UserModeDataReceiverThreadPriority_set")]
  public static extern void PvStreamGEV_UserModeDataReceiverThreadPriority_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_UserModeDataReceiverThreadPriority_get")]
  public static extern uint PvStreamGEV_UserModeDataReceiverThreadPriority_get(HandleRef jarg1);

  /// <summary>
  /// This creates a U3V stream object, which the Open overloads below attach.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvStreamU3V")]
  public static extern global::System.IntPtr new_PvStreamU3V();

  /// <summary>
  /// This frees the U3V stream. The base pointer derived from it by PvStreamU3V_SWIGUpcast becomes
  /// invalid as well.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvStreamU3V")]
  public static extern void delete_PvStreamU3V(HandleRef jarg1);

  /// <summary>
  /// This is the handle-only Open, with the channel and every tuning value defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_Open__SWIG_0")]
  public static extern global::System.IntPtr PvStreamU3V_Open__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// These are open overloads with a channel (ushort) and up to three uint tuning values. Each
  /// shorter overload defaults the trailing values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_Open__SWIG_1")]
  public static extern global::System.IntPtr PvStreamU3V_Open__SWIG_1(HandleRef jarg1, HandleRef jarg2, ushort jarg3, uint jarg4, uint jarg5, uint jarg6);

  /// <summary>
  /// This takes the channel plus two tuning values, and the third is defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_Open__SWIG_2")]
  public static extern global::System.IntPtr PvStreamU3V_Open__SWIG_2(HandleRef jarg1, HandleRef jarg2, ushort jarg3, uint jarg4, uint jarg5);

  /// <summary>
  /// This takes the channel plus one tuning value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_Open__SWIG_3")]
  public static extern global::System.IntPtr PvStreamU3V_Open__SWIG_3(HandleRef jarg1, HandleRef jarg2, ushort jarg3, uint jarg4);

  /// <summary>
  /// This takes the channel only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_Open__SWIG_4")]
  public static extern global::System.IntPtr PvStreamU3V_Open__SWIG_4(HandleRef jarg1, HandleRef jarg2, ushort jarg3);

  /// <summary>
  /// This is the string-only Open, with the channel also defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_Open__SWIG_5")]
  public static extern global::System.IntPtr PvStreamU3V_Open__SWIG_5(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This is the string counterpart of _SWIG_1. The channel is a ushort while the three values are
  /// uints, so the channel tops out at 65535.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_Open__SWIG_6")]
  public static extern global::System.IntPtr PvStreamU3V_Open__SWIG_6(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, uint jarg4, uint jarg5, uint jarg6);

  /// <summary>
  /// This is the string form with two tuning values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_Open__SWIG_7")]
  public static extern global::System.IntPtr PvStreamU3V_Open__SWIG_7(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, uint jarg4, uint jarg5);

  /// <summary>
  /// This is the string form with one tuning value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_Open__SWIG_8")]
  public static extern global::System.IntPtr PvStreamU3V_Open__SWIG_8(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, uint jarg4);

  /// <summary>
  /// This is the string form with the channel only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_Open__SWIG_9")]
  public static extern global::System.IntPtr PvStreamU3V_Open__SWIG_9(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3);

  /// <summary>
  /// This returns the GUID as a native object address, in the same way as PvDeviceU3V_GUID_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_GUID_get")]
  public static extern global::System.IntPtr PvStreamU3V_GUID_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_Type_get")]
  public static extern int PvStreamU3V_Type_get(HandleRef jarg1);

  /// <summary>
  /// This creates an RTP stream object, which opens through the Open or OpenTCP forms.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvStreamRTP")]
  public static extern global::System.IntPtr new_PvStreamRTP();

  /// <summary>
  /// This frees the RTP stream and invalidates the base pointer from PvStreamRTP_SWIGUpcast.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvStreamRTP")]
  public static extern void delete_PvStreamRTP(HandleRef jarg1);

  /// <summary>
  /// This opens from an object handle, with every other option defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_Open__SWIG_0")]
  public static extern global::System.IntPtr PvStreamRTP_Open__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This opens from a UTF-16 string, with every other option defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_Open__SWIG_1")]
  public static extern global::System.IntPtr PvStreamRTP_Open__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This sets up the payload with two uints, an int format and an optional ushort. _SWIG_1
  /// defaults the last value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_PrepareFor__SWIG_0")]
  public static extern global::System.IntPtr PvStreamRTP_PrepareFor__SWIG_0(HandleRef jarg1, uint jarg2, uint jarg3, int jarg4, ushort jarg5);

  /// <summary>
  /// This is PrepareFor without the trailing ushort. The two uints and the int format still cross.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_PrepareFor__SWIG_1")]
  public static extern global::System.IntPtr PvStreamRTP_PrepareFor__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3, int jarg4);

  /// <summary>
  /// This takes only the stream handle, in contrast to PrepareFor, which takes explicit sizes and a
  /// format.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_PrepareForH264")]
  public static extern global::System.IntPtr PvStreamRTP_PrepareForH264(HandleRef jarg1);

  /// <summary>
  /// This is the reset counterpart to the PrepareFor calls and takes only the stream handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_ResetPayloadType")]
  public static extern global::System.IntPtr PvStreamRTP_ResetPayloadType(HandleRef jarg1);

  /// <summary>
  /// This takes a handle, a string and a port. _SWIG_3 drops the port.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_Open__SWIG_2")]
  public static extern global::System.IntPtr PvStreamRTP_Open__SWIG_2(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, ushort jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_Open__SWIG_3")]
  public static extern global::System.IntPtr PvStreamRTP_Open__SWIG_3(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// This takes a string and a port. _SWIG_5 adds a second string after the port.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_Open__SWIG_4")]
  public static extern global::System.IntPtr PvStreamRTP_Open__SWIG_4(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_Open__SWIG_5")]
  public static extern global::System.IntPtr PvStreamRTP_Open__SWIG_5(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  /// <summary>
  /// This uses TCP, where the other Open forms do not. The string and port give the server to
  /// connect to.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_OpenTCP")]
  public static extern global::System.IntPtr PvStreamRTP_OpenTCP(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, ushort jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_Type_get")]
  public static extern int PvStreamRTP_Type_get(HandleRef jarg1);

  /// <summary>
  /// This is the local port as a ushort. TCPServerPort_get reads a different field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_LocalPort_get")]
  public static extern ushort PvStreamRTP_LocalPort_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_LocalIPAddress_get")]
  public static extern global::System.IntPtr PvStreamRTP_LocalIPAddress_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_MulticastIPAddress_get")]
  public static extern global::System.IntPtr PvStreamRTP_MulticastIPAddress_get(HandleRef jarg1);

  /// <summary>
  /// This returns an object address. Copy its text out while the stream still exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_TCPServerIPAddress_get")]
  public static extern global::System.IntPtr PvStreamRTP_TCPServerIPAddress_get(HandleRef jarg1);

  /// <summary>
  /// This reads the port back as a ushort, the same type OpenTCP takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_TCPServerPort_get")]
  public static extern ushort PvStreamRTP_TCPServerPort_get(HandleRef jarg1);

  /// <summary>
  /// This is the priority as an unsigned 32-bit value, passed unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_ThreadPriority_set")]
  public static extern void PvStreamRTP_ThreadPriority_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_ThreadPriority_get")]
  public static extern uint PvStreamRTP_ThreadPriority_get(HandleRef jarg1);

  /// <summary>
  /// This builds a pipeline on one object handle. Only that address crosses, so nothing here keeps
  /// the object alive afterwards, and it must outlive the pipeline.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvPipeline")]
  public static extern global::System.IntPtr new_PvPipeline(HandleRef jarg1);

  /// <summary>
  /// This frees the pipeline. Buffers still held from RetrieveNextBuffer should go back through
  /// ReleaseBuffer first, because their addresses come from the pipeline.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvPipeline")]
  public static extern void delete_PvPipeline(HandleRef jarg1);

  /// <summary>
  /// jarg2 receives a buffer owned by the pipeline. It must be returned through ReleaseBuffer, or
  /// the pipeline runs out of buffers. The uint is a timeout, and the trailing handle receives the
  /// operation result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_RetrieveNextBuffer__SWIG_0")]
  public static extern global::System.IntPtr PvPipeline_RetrieveNextBuffer__SWIG_0(HandleRef jarg1, out global::System.IntPtr jarg2, uint jarg3, HandleRef jarg4);

  /// <summary>
  /// This drops the result handle and keeps the timeout.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_RetrieveNextBuffer__SWIG_1")]
  public static extern global::System.IntPtr PvPipeline_RetrieveNextBuffer__SWIG_1(HandleRef jarg1, out global::System.IntPtr jarg2, uint jarg3);

  /// <summary>
  /// This drops both the timeout and the result handle, so native code supplies its default wait.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_RetrieveNextBuffer__SWIG_2")]
  public static extern global::System.IntPtr PvPipeline_RetrieveNextBuffer__SWIG_2(HandleRef jarg1, out global::System.IntPtr jarg2);

  /// <summary>
  /// This pairs with every successful RetrieveNextBuffer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_ReleaseBuffer")]
  public static extern global::System.IntPtr PvPipeline_ReleaseBuffer(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This starts the pipeline. BufferSize and BufferCount should already hold their final values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_Start")]
  public static extern global::System.IntPtr PvPipeline_Start(HandleRef jarg1);

  /// <summary>
  /// Stop returns an IntPtr result. IsStarted_get reads the state afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_Stop")]
  public static extern global::System.IntPtr PvPipeline_Stop(HandleRef jarg1);

  /// <summary>
  /// Reset takes only the handle and reports through its IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_Reset")]
  public static extern global::System.IntPtr PvPipeline_Reset(HandleRef jarg1);

  /// <summary>
  /// This registers a pipeline sink. Unregister it with the same address before deleting either
  /// object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_RegisterEventSink")]
  public static extern global::System.IntPtr PvPipeline_RegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_UnregisterEventSink")]
  public static extern global::System.IntPtr PvPipeline_UnregisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Buffer size and count shape the pipeline's allocation. Setting them while the pipeline is
  /// started depends on native behaviour, so configure them before Start.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_BufferSize_set")]
  public static extern void PvPipeline_BufferSize_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_BufferSize_get")]
  public static extern uint PvPipeline_BufferSize_get(HandleRef jarg1);

  /// <summary>
  /// This is the number of buffers as an unsigned value. 0 is representable by the type, but what
  /// it does is decided natively.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_BufferCount_set")]
  public static extern void PvPipeline_BufferCount_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_BufferCount_get")]
  public static extern uint PvPipeline_BufferCount_get(HandleRef jarg1);

  /// <summary>
  /// This is the current output queue size, and this class can only read it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_OutputQueueSize_get")]
  public static extern uint PvPipeline_OutputQueueSize_get(HandleRef jarg1);

  /// <summary>
  /// This takes an int-like mode as uint. The accepted values are defined by the native library.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_HandleBufferTooSmall_set")]
  public static extern void PvPipeline_HandleBufferTooSmall_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_HandleBufferTooSmall_get")]
  public static extern uint PvPipeline_HandleBufferTooSmall_get(HandleRef jarg1);

  /// <summary>
  /// This is the started state as a 4-byte boolean. Compare it with the results returned by Start
  /// and Stop.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_IsStarted_get")]
  public static extern bool PvPipeline_IsStarted_get(HandleRef jarg1);

  /// <summary>
  /// This is a thread priority, unsigned, following the same convention as the other priority
  /// fields.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_BufferHandlingThreadPriority_set")]
  public static extern void PvPipeline_BufferHandlingThreadPriority_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPipeline_BufferHandlingThreadPriority_get")]
  public static extern uint PvPipeline_BufferHandlingThreadPriority_get(HandleRef jarg1);

  /// <summary>
  /// This creates an empty property for Name_set and Value_set to fill.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvProperty__SWIG_0")]
  public static extern global::System.IntPtr new_PvProperty__SWIG_0();

  /// <summary>
  /// This creates a property from two UTF-16 strings, name first and value second.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvProperty__SWIG_1")]
  public static extern global::System.IntPtr new_PvProperty__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This frees a property. A property reached through PvPropertyList_GetProperty belongs to its
  /// list and is not passed here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvProperty")]
  public static extern void delete_PvProperty(HandleRef jarg1);

  /// <summary>
  /// This is the copy constructor: it builds a new property from an existing one's handle and
  /// returns the new object's address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvProperty__SWIG_2")]
  public static extern global::System.IntPtr new_PvProperty__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// This copies the source property into this one and returns a native result object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvProperty_Assign")]
  public static extern global::System.IntPtr PvProperty_Assign(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is an integer view of the value through an out long, meaningful only when the result
  /// reports success.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvProperty_GetValue__SWIG_0")]
  public static extern global::System.IntPtr PvProperty_GetValue__SWIG_0(HandleRef jarg1, out long jarg2);

  /// <summary>
  /// This is a text view of the value, written into a caller-supplied native string object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvProperty_GetValue__SWIG_1")]
  public static extern global::System.IntPtr PvProperty_GetValue__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Name is set from a native string object, not a managed string. The two-string constructor
  /// above is the route for managed text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvProperty_Name_set")]
  public static extern void PvProperty_Name_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This returns the name as an object address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvProperty_Name_get")]
  public static extern global::System.IntPtr PvProperty_Name_get(HandleRef jarg1);

  /// <summary>
  /// Value is set from a native string object, like Name_set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvProperty_Value_set")]
  public static extern void PvProperty_Value_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvProperty_Value_get")]
  public static extern global::System.IntPtr PvProperty_Value_get(HandleRef jarg1);

  /// <summary>
  /// This creates an empty list for Add to fill.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvPropertyList")]
  public static extern global::System.IntPtr new_PvPropertyList();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvPropertyList")]
  public static extern void delete_PvPropertyList(HandleRef jarg1);

  /// <summary>
  /// This clears the list and returns nothing to check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPropertyList_Clear")]
  public static extern void PvPropertyList_Clear(HandleRef jarg1);

  /// <summary>
  /// This adds the property given by handle. It returns void, so a duplicate or a failure is not
  /// reported here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPropertyList_Add")]
  public static extern void PvPropertyList_Add(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This uses a zero-based index. Its behaviour past the PvSize count is defined by the native
  /// side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPropertyList_GetItem")]
  public static extern global::System.IntPtr PvPropertyList_GetItem(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// GetFirst and GetNext share one internal cursor on the list. Calls must run in that order on a
  /// single thread, and adding to or clearing the list restarts the iteration.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPropertyList_GetFirst")]
  public static extern global::System.IntPtr PvPropertyList_GetFirst(HandleRef jarg1);

  /// <summary>
  /// This continues from the cursor set by GetFirst. Calling it without GetFirst first leaves the
  /// starting point up to native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPropertyList_GetNext")]
  public static extern global::System.IntPtr PvPropertyList_GetNext(HandleRef jarg1);

  /// <summary>
  /// This looks up a property by name. The returned pointer belongs to the list, so it must not be
  /// deleted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPropertyList_GetProperty")]
  public static extern global::System.IntPtr PvPropertyList_GetProperty(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This is the item count as an unsigned 32-bit value. With 3 items, the last valid GetItem index
  /// is 2. With 0 items, count minus 1 wraps to 4294967295, so guard loops written as index &lt;=
  /// count - 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvPropertyList_PvSize_get")]
  public static extern uint PvPropertyList_PvSize_get(HandleRef jarg1);

  /// <summary>
  /// This creates an empty configuration reader, which Load or LoadFromString fills.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvConfigurationReader")]
  public static extern global::System.IntPtr new_PvConfigurationReader();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvConfigurationReader")]
  public static extern void delete_PvConfigurationReader(HandleRef jarg1);

  /// <summary>
  /// Load reads a file path. LoadFromString parses the text itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_Load")]
  public static extern global::System.IntPtr PvConfigurationReader_Load(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_LoadFromString")]
  public static extern global::System.IntPtr PvConfigurationReader_LoadFromString(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This writes the name of the device at a zero-based index below DeviceCount_get into the
  /// caller's native string object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_GetDeviceName")]
  public static extern global::System.IntPtr PvConfigurationReader_GetDeviceName(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// Each Restore overload pairs with one kind of stored item. The string form restores by name and
  /// the uint form by index below the matching Count getter. The numbering skips in pairs across
  /// devices, streams, strings, parameter arrays and property lists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_Restore__SWIG_0")]
  public static extern global::System.IntPtr PvConfigurationReader_Restore__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the device restore by index, with the index below DeviceCount_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_Restore__SWIG_1")]
  public static extern global::System.IntPtr PvConfigurationReader_Restore__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the stream name at an index below StreamCount_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_GetStreamName")]
  public static extern global::System.IntPtr PvConfigurationReader_GetStreamName(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the stream restore by name into the object behind jarg3.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_Restore__SWIG_2")]
  public static extern global::System.IntPtr PvConfigurationReader_Restore__SWIG_2(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the stream restore by index below StreamCount_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_Restore__SWIG_3")]
  public static extern global::System.IntPtr PvConfigurationReader_Restore__SWIG_3(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the string-entry name at an index below StringCount_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_GetStringName")]
  public static extern global::System.IntPtr PvConfigurationReader_GetStringName(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the string restore by name. The target is a native object handle, not a managed
  /// string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_Restore__SWIG_4")]
  public static extern global::System.IntPtr PvConfigurationReader_Restore__SWIG_4(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the string restore by index below StringCount_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_Restore__SWIG_5")]
  public static extern global::System.IntPtr PvConfigurationReader_Restore__SWIG_5(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the parameter-array name at an index below GenParameterArrayCount_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_GetGenParameterArrayName")]
  public static extern global::System.IntPtr PvConfigurationReader_GetGenParameterArrayName(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the parameter-array restore by name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_Restore__SWIG_6")]
  public static extern global::System.IntPtr PvConfigurationReader_Restore__SWIG_6(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the parameter-array restore by index below GenParameterArrayCount_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_Restore__SWIG_7")]
  public static extern global::System.IntPtr PvConfigurationReader_Restore__SWIG_7(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the property-list name at an index below PropertyListCount_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_GetPropertyListName")]
  public static extern global::System.IntPtr PvConfigurationReader_GetPropertyListName(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the property-list restore by name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_Restore__SWIG_8")]
  public static extern global::System.IntPtr PvConfigurationReader_Restore__SWIG_8(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the property-list restore by index below PropertyListCount_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_Restore__SWIG_9")]
  public static extern global::System.IntPtr PvConfigurationReader_Restore__SWIG_9(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  /// <summary>
  /// This attaches a native error list that collects problems. The list must stay alive while the
  /// reader is in use.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_SetErrorList")]
  public static extern void PvConfigurationReader_SetErrorList(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// This is the number of stored devices. With a count of 2, the valid indexes for GetDeviceName
  /// and the index Restore are 0 and 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_DeviceCount_get")]
  public static extern uint PvConfigurationReader_DeviceCount_get(HandleRef jarg1);

  /// <summary>
  /// Each count bounds only the indexes of its own kind, so a stream index must be checked against
  /// this value, not DeviceCount_get.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_StreamCount_get")]
  public static extern uint PvConfigurationReader_StreamCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_StringCount_get")]
  public static extern uint PvConfigurationReader_StringCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_GenParameterArrayCount_get")]
  public static extern uint PvConfigurationReader_GenParameterArrayCount_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationReader_PropertyListCount_get")]
  public static extern uint PvConfigurationReader_PropertyListCount_get(HandleRef jarg1);

  /// <summary>
  /// This creates an empty writer, which the Store calls fill.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvConfigurationWriter")]
  public static extern global::System.IntPtr new_PvConfigurationWriter();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvConfigurationWriter")]
  public static extern void delete_PvConfigurationWriter(HandleRef jarg1);

  /// <summary>
  /// The Store overloads each save one kind of object, some with an optional name. Call them before
  /// Save or SaveToString, which write out everything stored so far.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_Store__SWIG_0")]
  public static extern global::System.IntPtr PvConfigurationWriter_Store__SWIG_0(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// This is the same Store as _SWIG_0 with the name string left out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_Store__SWIG_1")]
  public static extern global::System.IntPtr PvConfigurationWriter_Store__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This takes an object handle and a name string, with the same layout as _SWIG_0 but a different
  /// native entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_Store__SWIG_2")]
  public static extern global::System.IntPtr PvConfigurationWriter_Store__SWIG_2(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// This is _SWIG_2 with the name left out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_Store__SWIG_3")]
  public static extern global::System.IntPtr PvConfigurationWriter_Store__SWIG_3(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the only Store overload with no object handle: it takes two UTF-16 strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_Store__SWIG_4")]
  public static extern global::System.IntPtr PvConfigurationWriter_Store__SWIG_4(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// This takes an object handle, a name string and a second handle, and both handles are read
  /// during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_Store__SWIG_5")]
  public static extern global::System.IntPtr PvConfigurationWriter_Store__SWIG_5(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, HandleRef jarg4);

  /// <summary>
  /// This takes a handle and a name, with the same layout as _SWIG_0 and _SWIG_2 but its own native
  /// entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_Store__SWIG_6")]
  public static extern global::System.IntPtr PvConfigurationWriter_Store__SWIG_6(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_Store__SWIG_7")]
  public static extern global::System.IntPtr PvConfigurationWriter_Store__SWIG_7(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This takes a handle and a name, and _SWIG_9 drops the name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_Store__SWIG_8")]
  public static extern global::System.IntPtr PvConfigurationWriter_Store__SWIG_8(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_Store__SWIG_9")]
  public static extern global::System.IntPtr PvConfigurationWriter_Store__SWIG_9(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This writes everything stored so far to the file path given as UTF-16.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_Save")]
  public static extern global::System.IntPtr PvConfigurationWriter_Save(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This writes the same content into a caller-supplied native string object instead of a file.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_SaveToString")]
  public static extern global::System.IntPtr PvConfigurationWriter_SaveToString(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This attaches an error list to the writer, with the same shape as the reader's SetErrorList.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvConfigurationWriter_SetErrorList")]
  public static extern void PvConfigurationWriter_SetErrorList(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// This frees an observer. Detach it from every updater with PvGenFUUpdater_Detach first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_IUpdaterObserver")]
  public static extern void delete_IUpdaterObserver(HandleRef jarg1);

  /// <summary>
  /// This string has no MarshalAs attribute, so it uses the default DllImport string marshalling
  /// (ANSI, single byte per character). The other strings in this file are UTF-16.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IUpdaterObserver_UpdateProgressLabel")]
  public static extern void IUpdaterObserver_UpdateProgressLabel(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Progress is a signed 32-bit int. The signature sets no range, so negative values and values
  /// above 100 both cross unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IUpdaterObserver_UpdateProgressValue")]
  public static extern void IUpdaterObserver_UpdateProgressValue(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This creates a base observer. Its two callbacks reach managed code only after
  /// IUpdaterObserver_director_connect.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_IUpdaterObserver")]
  public static extern global::System.IntPtr new_IUpdaterObserver();

  /// <summary>
  /// Both observer delegates must be kept referenced while native code can report progress.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IUpdaterObserver_director_connect")]
  public static extern void IUpdaterObserver_director_connect(HandleRef jarg1, IUpdaterObserver.SwigDelegateIUpdaterObserver_0 delegate0, IUpdaterObserver.SwigDelegateIUpdaterObserver_1 delegate1);

  /// <summary>
  /// These strings also use default (ANSI) marshalling, with no LPWStr attribute.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvGenFUUpdater")]
  public static extern global::System.IntPtr new_PvGenFUUpdater(string jarg1, string jarg2, HandleRef jarg3, string jarg4, bool jarg5);

  /// <summary>
  /// This frees the updater. Detach every observer first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvGenFUUpdater")]
  public static extern void delete_PvGenFUUpdater(HandleRef jarg1);

  /// <summary>
  /// Attach pairs with Detach. An observer must be detached before it is deleted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvGenFUUpdater_Attach")]
  public static extern void PvGenFUUpdater_Attach(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This must receive the same observer address that was passed to Attach.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvGenFUUpdater_Detach")]
  public static extern void PvGenFUUpdater_Detach(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Start returns nothing. Poll IsDone and read Result to learn the outcome.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvGenFUUpdater_Start")]
  public static extern void PvGenFUUpdater_Start(HandleRef jarg1);

  /// <summary>
  /// Each read is a separate native call, so a polling loop should sleep between reads rather than
  /// spin.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvGenFUUpdater_IsDone_get")]
  public static extern bool PvGenFUUpdater_IsDone_get(HandleRef jarg1);

  /// <summary>
  /// This returns the outcome as an address to wrap, not as a status code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvGenFUUpdater_Result_get")]
  public static extern global::System.IntPtr PvGenFUUpdater_Result_get(HandleRef jarg1);

  /// <summary>
  /// This creates an RGB filter whose gains and offsets are set through the accessors below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvBufferConverterRGBFilter")]
  public static extern global::System.IntPtr new_PvBufferConverterRGBFilter();

  /// <summary>
  /// This frees the filter. A converter given it through SetRGBFilter must not use it afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvBufferConverterRGBFilter")]
  public static extern void delete_PvBufferConverterRGBFilter(HandleRef jarg1);

  /// <summary>
  /// This computes white balance from the buffer handle and returns a result IntPtr that needs
  /// wrapping and checking.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_WhiteBalance")]
  public static extern global::System.IntPtr PvBufferConverterRGBFilter_WhiteBalance(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Reset returns void, unlike WhiteBalance, so it reports nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_Reset")]
  public static extern void PvBufferConverterRGBFilter_Reset(HandleRef jarg1);

  /// <summary>
  /// Gains here are 64-bit doubles, unlike the float gains on PvTruesenseConverter, so values keep
  /// about 15 to 16 significant digits.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_GainR_set")]
  public static extern void PvBufferConverterRGBFilter_GainR_set(HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_GainR_get")]
  public static extern double PvBufferConverterRGBFilter_GainR_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_GainG_set")]
  public static extern void PvBufferConverterRGBFilter_GainG_set(HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_GainG_get")]
  public static extern double PvBufferConverterRGBFilter_GainG_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_GainB_set")]
  public static extern void PvBufferConverterRGBFilter_GainB_set(HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_GainB_get")]
  public static extern double PvBufferConverterRGBFilter_GainB_get(HandleRef jarg1);

  /// <summary>
  /// Offsets are signed 32-bit ints, so negative values cross unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_OffsetR_set")]
  public static extern void PvBufferConverterRGBFilter_OffsetR_set(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_OffsetR_get")]
  public static extern int PvBufferConverterRGBFilter_OffsetR_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_OffsetG_set")]
  public static extern void PvBufferConverterRGBFilter_OffsetG_set(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_OffsetG_get")]
  public static extern int PvBufferConverterRGBFilter_OffsetG_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_OffsetB_set")]
  public static extern void PvBufferConverterRGBFilter_OffsetB_set(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverterRGBFilter_OffsetB_get")]
  public static extern int PvBufferConverterRGBFilter_OffsetB_get(HandleRef jarg1);

  /// <summary>
  /// This creates a converter whose gains and sharpening values are set through the float accessors
  /// below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvTruesenseConverter")]
  public static extern global::System.IntPtr new_PvTruesenseConverter();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvTruesenseConverter")]
  public static extern void delete_PvTruesenseConverter(HandleRef jarg1);

  /// <summary>
  /// This is static and compares two format codes passed as int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_IsConversionSupported")]
  public static extern bool PvTruesenseConverter_IsConversionSupported(int jarg1, int jarg2);

  /// <summary>
  /// This Convert takes an extra bool after the source and destination handles. _SWIG_1 lets native
  /// code default it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_Convert__SWIG_0")]
  public static extern global::System.IntPtr PvTruesenseConverter_Convert__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_Convert__SWIG_1")]
  public static extern global::System.IntPtr PvTruesenseConverter_Convert__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// The dark floor is a signed 32-bit int, unlike the float gains beside it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_DarkFloor_set")]
  public static extern void PvTruesenseConverter_DarkFloor_set(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_DarkFloor_get")]
  public static extern int PvTruesenseConverter_DarkFloor_get(HandleRef jarg1);

  /// <summary>
  /// Gains are 32-bit floats. 1.1f is stored as 1.10000002384185791015625, so comparing a value
  /// read back with == against the double 1.1 gives false.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_RedGain_set")]
  public static extern void PvTruesenseConverter_RedGain_set(HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_RedGain_get")]
  public static extern float PvTruesenseConverter_RedGain_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_GreenGain_set")]
  public static extern void PvTruesenseConverter_GreenGain_set(HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_GreenGain_get")]
  public static extern float PvTruesenseConverter_GreenGain_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_BlueGain_set")]
  public static extern void PvTruesenseConverter_BlueGain_set(HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_BlueGain_get")]
  public static extern float PvTruesenseConverter_BlueGain_get(HandleRef jarg1);

  /// <summary>
  /// The remaining tuning values are floats too, with the same precision limits as the gains.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_PanGain_set")]
  public static extern void PvTruesenseConverter_PanGain_set(HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_PanGain_get")]
  public static extern float PvTruesenseConverter_PanGain_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_GlobalGain_set")]
  public static extern void PvTruesenseConverter_GlobalGain_set(HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_GlobalGain_get")]
  public static extern float PvTruesenseConverter_GlobalGain_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_SharpenParam_set")]
  public static extern void PvTruesenseConverter_SharpenParam_set(HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_SharpenParam_get")]
  public static extern float PvTruesenseConverter_SharpenParam_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_MaxSharpen_set")]
  public static extern void PvTruesenseConverter_MaxSharpen_set(HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_MaxSharpen_get")]
  public static extern float PvTruesenseConverter_MaxSharpen_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_HighLumaNoise_set")]
  public static extern void PvTruesenseConverter_HighLumaNoise_set(HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_HighLumaNoise_get")]
  public static extern float PvTruesenseConverter_HighLumaNoise_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_LowLumaNoise_set")]
  public static extern void PvTruesenseConverter_LowLumaNoise_set(HandleRef jarg1, float jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvTruesenseConverter_LowLumaNoise_get")]
  public static extern float PvTruesenseConverter_LowLumaNoise_get(HandleRef jarg1);

  /// <summary>
  /// This creates a converter with an int argument in the native enum numbering.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvBufferConverter__SWIG_0")]
  public static extern global::System.IntPtr new_PvBufferConverter__SWIG_0(int jarg1);

  /// <summary>
  /// This is the default converter, with that int left to native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvBufferConverter__SWIG_1")]
  public static extern global::System.IntPtr new_PvBufferConverter__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvBufferConverter")]
  public static extern void delete_PvBufferConverter(HandleRef jarg1);

  /// <summary>
  /// This is a static support query over two format ints. Checking it before Convert avoids a
  /// failed conversion.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_IsConversionSupported")]
  public static extern bool PvBufferConverter_IsConversionSupported(int jarg1, int jarg2);

  /// <summary>
  /// These are six Convert overloads: two families of three, each with optional trailing bools for
  /// native flags.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_Convert__SWIG_0")]
  public static extern global::System.IntPtr PvBufferConverter_Convert__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5);

  /// <summary>
  /// This is the first family with one flag, and the second flag is defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_Convert__SWIG_1")]
  public static extern global::System.IntPtr PvBufferConverter_Convert__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  /// <summary>
  /// This is the first family with both flags defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_Convert__SWIG_2")]
  public static extern global::System.IntPtr PvBufferConverter_Convert__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// This is the second family, with the same handle and flag layout as _SWIG_0 but a different
  /// native entry. The handle types must match what that entry expects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_Convert__SWIG_3")]
  public static extern global::System.IntPtr PvBufferConverter_Convert__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4, bool jarg5);

  /// <summary>
  /// This is the second family with one flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_Convert__SWIG_4")]
  public static extern global::System.IntPtr PvBufferConverter_Convert__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, bool jarg4);

  /// <summary>
  /// This is the second family with both flags defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_Convert__SWIG_5")]
  public static extern global::System.IntPtr PvBufferConverter_Convert__SWIG_5(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// This returns the bi-color filter as an int, in the numbering SetBiColorFilter takes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_GetBiColorFilter")]
  public static extern int PvBufferConverter_GetBiColorFilter(HandleRef jarg1);

  /// <summary>
  /// This is the only setter in this group that returns a result object. Check that result rather
  /// than assuming the filter was applied.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_SetBiColorFilter")]
  public static extern global::System.IntPtr PvBufferConverter_SetBiColorFilter(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This takes only the handle and returns a result to check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_ResetRGBFilter")]
  public static extern global::System.IntPtr PvBufferConverter_ResetRGBFilter(HandleRef jarg1);

  /// <summary>
  /// The RGB filter object is passed by handle. It should outlive any use the converter makes of
  /// it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_SetRGBFilter")]
  public static extern global::System.IntPtr PvBufferConverter_SetRGBFilter(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the Bayer filter choice as an int in native enum numbering.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_BayerFilter_set")]
  public static extern void PvBufferConverter_BayerFilter_set(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_BayerFilter_get")]
  public static extern int PvBufferConverter_BayerFilter_get(HandleRef jarg1);

  /// <summary>
  /// The priority is a signed int here, unlike the uint priorities elsewhere in this class, so
  /// negative values pass without a cast.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_ConversionThreadsPriority_set")]
  public static extern void PvBufferConverter_ConversionThreadsPriority_set(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferConverter_ConversionThreadsPriority_get")]
  public static extern int PvBufferConverter_ConversionThreadsPriority_get(HandleRef jarg1);

  /// <summary>
  /// This creates a writer. Converter_get exposes its internal converter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvBufferWriter")]
  public static extern global::System.IntPtr new_PvBufferWriter();

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvBufferWriter")]
  public static extern void delete_PvBufferWriter(HandleRef jarg1);

  /// <summary>
  /// The int selects an output format. The out uint is written by native code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferWriter_Store__SWIG_0")]
  public static extern global::System.IntPtr PvBufferWriter_Store__SWIG_0(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, int jarg4, out uint jarg5);

  /// <summary>
  /// This is Store without the out uint. The format int still crosses.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferWriter_Store__SWIG_1")]
  public static extern global::System.IntPtr PvBufferWriter_Store__SWIG_1(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, int jarg4);

  /// <summary>
  /// This is Store with the path only, and the format is defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferWriter_Store__SWIG_2")]
  public static extern global::System.IntPtr PvBufferWriter_Store__SWIG_2(HandleRef jarg1, HandleRef jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// This returns the writer's own converter. Do not delete it separately from the writer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvBufferWriter_Converter_get")]
  public static extern global::System.IntPtr PvBufferWriter_Converter_get(HandleRef jarg1);

  /// <summary>
  /// This creates a base bridge sink. Overrides connect through two delegates.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvCameraBridgeEventSink")]
  public static extern global::System.IntPtr new_PvCameraBridgeEventSink();

  /// <summary>
  /// This frees the sink. Unregister it from the bridge first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvCameraBridgeEventSink")]
  public static extern void delete_PvCameraBridgeEventSink(HandleRef jarg1);

  /// <summary>
  /// This callback returns a native result object, so a managed override must produce one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridgeEventSink_OnSetParameter")]
  public static extern global::System.IntPtr PvCameraBridgeEventSink_OnSetParameter(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// This is the base form of OnSetParameter. It returns the default result object, which an
  /// override can pass on.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridgeEventSink_OnSetParameterSwigExplicitPvCameraBridgeEventSink")]
  public static extern global::System.IntPtr PvCameraBridgeEventSink_OnSetParameterSwigExplicitPvCameraBridgeEventSink(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// This is the error callback, taking one UTF-16 string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridgeEventSink_OnError")]
  public static extern void PvCameraBridgeEventSink_OnError(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridgeEventSink_OnErrorSwigExplicitPvCameraBridgeEventSink")]
  public static extern void PvCameraBridgeEventSink_OnErrorSwigExplicitPvCameraBridgeEventSink(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This takes two delegates, and they must be kept referenced for the sink's lifetime.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridgeEventSink_director_connect")]
  public static extern void PvCameraBridgeEventSink_director_connect(HandleRef jarg1, PvCameraBridgeEventSink.SwigDelegatePvCameraBridgeEventSink_0 delegate0, PvCameraBridgeEventSink.SwigDelegatePvCameraBridgeEventSink_1 delegate1);

  /// <summary>
  /// This takes a device or source handle, an int port selector and an optional third object.
  /// _SWIG_1 omits the third.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvCameraBridge__SWIG_0")]
  public static extern global::System.IntPtr new_PvCameraBridge__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// This builds the bridge on a handle and an int port, without the third object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvCameraBridge__SWIG_1")]
  public static extern global::System.IntPtr new_PvCameraBridge__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This frees the bridge. Addresses from GetDevice and GetStream are invalid afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvCameraBridge")]
  public static extern void delete_PvCameraBridge(HandleRef jarg1);

  /// <summary>
  /// This returns a parameter collection address to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_GetParameters")]
  public static extern global::System.IntPtr PvCameraBridge_GetParameters(HandleRef jarg1);

  /// <summary>
  /// Disconnect returns a result. IsConnected_get reflects the state afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_Disconnect")]
  public static extern global::System.IntPtr PvCameraBridge_Disconnect(HandleRef jarg1);

  /// <summary>
  /// Recover takes only the handle, and its result shows whether recovery worked.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_Recover")]
  public static extern global::System.IntPtr PvCameraBridge_Recover(HandleRef jarg1);

  /// <summary>
  /// GetDevice and GetStream return objects owned by the bridge. Do not delete them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_GetDevice")]
  public static extern global::System.IntPtr PvCameraBridge_GetDevice(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_GetStream")]
  public static extern global::System.IntPtr PvCameraBridge_GetStream(HandleRef jarg1);

  /// <summary>
  /// StartAcquisition and StopAcquisition form a pair, and each returns its own result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_StartAcquisition")]
  public static extern global::System.IntPtr PvCameraBridge_StartAcquisition(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_StopAcquisition")]
  public static extern global::System.IntPtr PvCameraBridge_StopAcquisition(HandleRef jarg1);

  /// <summary>
  /// This registers a bridge sink. Unregister it with the same address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_RegisterEventSink")]
  public static extern global::System.IntPtr PvCameraBridge_RegisterEventSink(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_UnregisterEventSink")]
  public static extern global::System.IntPtr PvCameraBridge_UnregisterEventSink(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This connects from a file path given as a UTF-16 string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_ConnectBraverelCameraFile")]
  public static extern global::System.IntPtr PvCameraBridge_ConnectBraverelCameraFile(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This writes parser errors into a caller-supplied native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_GetBraverelCameraFileParserErrors")]
  public static extern global::System.IntPtr PvCameraBridge_GetBraverelCameraFileParserErrors(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This writes the file path into a native string object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_GetBraverelCameraFilePath")]
  public static extern global::System.IntPtr PvCameraBridge_GetBraverelCameraFilePath(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This returns a templates object address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_GetCLProtocolTemplates")]
  public static extern global::System.IntPtr PvCameraBridge_GetCLProtocolTemplates(HandleRef jarg1);

  /// <summary>
  /// The two trailing handles are native objects that the probe fills in.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_ProbeCLProtocol")]
  public static extern global::System.IntPtr PvCameraBridge_ProbeCLProtocol(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// This is the two-string CL protocol connect. _SWIG_1 drops the second string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_ConnectCLProtocol__SWIG_0")]
  public static extern global::System.IntPtr PvCameraBridge_ConnectCLProtocol__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_ConnectCLProtocol__SWIG_1")]
  public static extern global::System.IntPtr PvCameraBridge_ConnectCLProtocol__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// This fills a caller-supplied native string object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_GetCLProtocolTemplate")]
  public static extern global::System.IntPtr PvCameraBridge_GetCLProtocolTemplate(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_GetCLProtocolCameraID")]
  public static extern global::System.IntPtr PvCameraBridge_GetCLProtocolCameraID(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_GetCLProtocolXMLID")]
  public static extern global::System.IntPtr PvCameraBridge_GetCLProtocolXMLID(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_GetGenCPXMLIDs")]
  public static extern global::System.IntPtr PvCameraBridge_GetGenCPXMLIDs(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This is the ConnectGenCP form with a string. _SWIG_1 takes only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_ConnectGenCP__SWIG_0")]
  public static extern global::System.IntPtr PvCameraBridge_ConnectGenCP__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_ConnectGenCP__SWIG_1")]
  public static extern global::System.IntPtr PvCameraBridge_ConnectGenCP__SWIG_1(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_GetGenCPXMLID")]
  public static extern global::System.IntPtr PvCameraBridge_GetGenCPXMLID(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// This saves to a path, using one native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_Save")]
  public static extern global::System.IntPtr PvCameraBridge_Save(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3);

  /// <summary>
  /// This loads from a path, using two native objects.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_Load")]
  public static extern global::System.IntPtr PvCameraBridge_Load(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3, HandleRef jarg4);

  /// <summary>
  /// This returns void, so the reset reports nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_ResetStatistics")]
  public static extern void PvCameraBridge_ResetStatistics(HandleRef jarg1);

  /// <summary>
  /// Support and enabled are separate queries, and SetPoCLEnabled returns a result to check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_IsPoCLSupported")]
  public static extern bool PvCameraBridge_IsPoCLSupported(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_IsPoCLEnabled")]
  public static extern bool PvCameraBridge_IsPoCLEnabled(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_SetPoCLEnabled")]
  public static extern global::System.IntPtr PvCameraBridge_SetPoCLEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// This is the connection state as a 4-byte boolean.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_IsConnected_get")]
  public static extern bool PvCameraBridge_IsConnected_get(HandleRef jarg1);

  /// <summary>
  /// This is the port as an int, in the same numbering the constructor took.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_Port_get")]
  public static extern int PvCameraBridge_Port_get(HandleRef jarg1);

  /// <summary>
  /// This is a boolean setter marshalled as 4 bytes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_ParametersSyncEnabled_set")]
  public static extern void PvCameraBridge_ParametersSyncEnabled_set(HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_ParametersSyncEnabled_get")]
  public static extern bool PvCameraBridge_ParametersSyncEnabled_get(HandleRef jarg1);

  /// <summary>
  /// Source is set from a native object handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_Source_set")]
  public static extern void PvCameraBridge_Source_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_Source_get")]
  public static extern global::System.IntPtr PvCameraBridge_Source_get(HandleRef jarg1);

  /// <summary>
  /// These are 64-bit counters, so they stay correct past 4 GiB of traffic.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_BytesSentToCamera_get")]
  public static extern ulong PvCameraBridge_BytesSentToCamera_get(HandleRef jarg1);

  /// <summary>
  /// This is a 64-bit receive counter. Differences between two reads can wrap after
  /// ResetStatistics: 100 minus 250 as ulong is 18446744073709551466, so compare before
  /// subtracting.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvCameraBridge_BytesReceivedFromCamera_get")]
  public static extern ulong PvCameraBridge_BytesReceivedFromCamera_get(HandleRef jarg1);

  /// <summary>
  /// This creates an I2C bus object, which Open attaches.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvDeviceI2CBus")]
  public static extern global::System.IntPtr new_PvDeviceI2CBus();

  /// <summary>
  /// This frees the bus. Close it first if it is open.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvDeviceI2CBus")]
  public static extern void delete_PvDeviceI2CBus(HandleRef jarg1);

  /// <summary>
  /// This opens on a device handle with an int selector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_Open__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceI2CBus_Open__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// This opens with the int selector defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_Open__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceI2CBus_Open__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Close returns a result. IsOpened_get reads the state.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_Close")]
  public static extern global::System.IntPtr PvDeviceI2CBus_Close(HandleRef jarg1);

  /// <summary>
  /// This is a support query for a given int selector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_IsSupported__SWIG_0")]
  public static extern bool PvDeviceI2CBus_IsSupported__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This is a support query with the selector defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_IsSupported__SWIG_1")]
  public static extern bool PvDeviceI2CBus_IsSupported__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// jarg3 points to an unmanaged buffer of jarg4 bytes, and the byte is the target address. The
  /// trailing bool is a native flag, which _SWIG_1 defaults.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_BurstWrite__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceI2CBus_BurstWrite__SWIG_0(HandleRef jarg1, byte jarg2, global::System.IntPtr jarg3, uint jarg4, bool jarg5);

  /// <summary>
  /// This is BurstWrite with the flag defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_BurstWrite__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceI2CBus_BurstWrite__SWIG_1(HandleRef jarg1, byte jarg2, global::System.IntPtr jarg3, uint jarg4);

  /// <summary>
  /// This indirect write takes the device byte, then the register byte, then the buffer and its
  /// length.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_IndirectBurstWrite__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceI2CBus_IndirectBurstWrite__SWIG_0(HandleRef jarg1, byte jarg2, byte jarg3, global::System.IntPtr jarg4, uint jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_IndirectBurstWrite__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceI2CBus_IndirectBurstWrite__SWIG_1(HandleRef jarg1, byte jarg2, byte jarg3, global::System.IntPtr jarg4, uint jarg5);

  /// <summary>
  /// The out uint receives how many bytes were actually read. It can be less than jarg4, so read
  /// only that many from the buffer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_BurstRead__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceI2CBus_BurstRead__SWIG_0(HandleRef jarg1, byte jarg2, global::System.IntPtr jarg3, uint jarg4, out uint jarg5, bool jarg6);

  /// <summary>
  /// This is BurstRead with the flag defaulted. The out count still bounds the valid bytes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_BurstRead__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceI2CBus_BurstRead__SWIG_1(HandleRef jarg1, byte jarg2, global::System.IntPtr jarg3, uint jarg4, out uint jarg5);

  /// <summary>
  /// Indirect forms add a register byte before the data pointer. This overload takes two trailing
  /// flags, and the shorter overloads default them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_IndirectBurstRead__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceI2CBus_IndirectBurstRead__SWIG_0(HandleRef jarg1, byte jarg2, byte jarg3, global::System.IntPtr jarg4, uint jarg5, out uint jarg6, bool jarg7, bool jarg8);

  /// <summary>
  /// This defaults the last flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_IndirectBurstRead__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceI2CBus_IndirectBurstRead__SWIG_1(HandleRef jarg1, byte jarg2, byte jarg3, global::System.IntPtr jarg4, uint jarg5, out uint jarg6, bool jarg7);

  /// <summary>
  /// This defaults both flags.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_IndirectBurstRead__SWIG_2")]
  public static extern global::System.IntPtr PvDeviceI2CBus_IndirectBurstRead__SWIG_2(HandleRef jarg1, byte jarg2, byte jarg3, global::System.IntPtr jarg4, uint jarg5, out uint jarg6);

  /// <summary>
  /// This takes two trailing flags. _SWIG_1 and _SWIG_2 default the trailing flags.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_MasterTransmitter__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceI2CBus_MasterTransmitter__SWIG_0(HandleRef jarg1, byte jarg2, global::System.IntPtr jarg3, uint jarg4, bool jarg5, bool jarg6);

  /// <summary>
  /// This defaults the last flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_MasterTransmitter__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceI2CBus_MasterTransmitter__SWIG_1(HandleRef jarg1, byte jarg2, global::System.IntPtr jarg3, uint jarg4, bool jarg5);

  /// <summary>
  /// This defaults both flags.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_MasterTransmitter__SWIG_2")]
  public static extern global::System.IntPtr PvDeviceI2CBus_MasterTransmitter__SWIG_2(HandleRef jarg1, byte jarg2, global::System.IntPtr jarg3, uint jarg4);

  /// <summary>
  /// The out count follows the same rule as BurstRead: read only the returned number of bytes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_MasterReceiverAfterFirstByte__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceI2CBus_MasterReceiverAfterFirstByte__SWIG_0(HandleRef jarg1, byte jarg2, global::System.IntPtr jarg3, uint jarg4, out uint jarg5, bool jarg6, bool jarg7);

  /// <summary>
  /// This defaults the last flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_MasterReceiverAfterFirstByte__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceI2CBus_MasterReceiverAfterFirstByte__SWIG_1(HandleRef jarg1, byte jarg2, global::System.IntPtr jarg3, uint jarg4, out uint jarg5, bool jarg6);

  /// <summary>
  /// This defaults both flags.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_MasterReceiverAfterFirstByte__SWIG_2")]
  public static extern global::System.IntPtr PvDeviceI2CBus_MasterReceiverAfterFirstByte__SWIG_2(HandleRef jarg1, byte jarg2, global::System.IntPtr jarg3, uint jarg4, out uint jarg5);

  /// <summary>
  /// This is the open state as a 4-byte boolean.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceI2CBus_IsOpened_get")]
  public static extern bool PvDeviceI2CBus_IsOpened_get(HandleRef jarg1);

  /// <summary>
  /// This creates a serial port object, which Open attaches.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvDeviceSerialPort")]
  public static extern global::System.IntPtr new_PvDeviceSerialPort();

  /// <summary>
  /// This frees the port. Close it and unregister its echo sink first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvDeviceSerialPort")]
  public static extern void delete_PvDeviceSerialPort(HandleRef jarg1);

  /// <summary>
  /// The int selects which device port to open.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_Open")]
  public static extern global::System.IntPtr PvDeviceSerialPort_Open(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// Close returns a result to check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_Close")]
  public static extern global::System.IntPtr PvDeviceSerialPort_Close(HandleRef jarg1);

  /// <summary>
  /// The out uint receives the number of bytes accepted, which may be fewer than jarg3.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_Write")]
  public static extern global::System.IntPtr PvDeviceSerialPort_Write(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, out uint jarg4);

  /// <summary>
  /// This fills two unsigned 32-bit out values in one call. Read them only after the result reports
  /// success.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_GetWriteProgress")]
  public static extern global::System.IntPtr PvDeviceSerialPort_GetWriteProgress(HandleRef jarg1, out uint jarg2, out uint jarg3);

  /// <summary>
  /// The trailing uint is a timeout. The out uint receives the bytes actually read into the jarg2
  /// buffer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_Read__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceSerialPort_Read__SWIG_0(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, out uint jarg4, uint jarg5);

  /// <summary>
  /// This is Read without the timeout.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_Read__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceSerialPort_Read__SWIG_1(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, out uint jarg4);

  /// <summary>
  /// This takes only the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_NotifyReadComplete")]
  public static extern global::System.IntPtr PvDeviceSerialPort_NotifyReadComplete(HandleRef jarg1);

  /// <summary>
  /// This takes only the handle and reports through its result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_FlushRxBuffer")]
  public static extern global::System.IntPtr PvDeviceSerialPort_FlushRxBuffer(HandleRef jarg1);

  /// <summary>
  /// This reports the waiting byte count as an unsigned value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_GetRxBytesReady")]
  public static extern global::System.IntPtr PvDeviceSerialPort_GetRxBytesReady(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// This returns the size through an out uint, valid only on success.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_GetRxBufferSize")]
  public static extern global::System.IntPtr PvDeviceSerialPort_GetRxBufferSize(HandleRef jarg1, out uint jarg2);

  /// <summary>
  /// This sets the size as an unsigned value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_SetRxBufferSize")]
  public static extern global::System.IntPtr PvDeviceSerialPort_SetRxBufferSize(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This is a support query for a port selector int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_IsSupported")]
  public static extern bool PvDeviceSerialPort_IsSupported(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This takes no sink argument, so the echo sink is managed internally. Pair it with
  /// UnregisterEchoSink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_RegisterEchoSink")]
  public static extern global::System.IntPtr PvDeviceSerialPort_RegisterEchoSink(HandleRef jarg1);

  /// <summary>
  /// This pairs with RegisterEchoSink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_UnregisterEchoSink")]
  public static extern global::System.IntPtr PvDeviceSerialPort_UnregisterEchoSink(HandleRef jarg1);

  /// <summary>
  /// This returns void, so the reset reports nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_ResetStatistics")]
  public static extern void PvDeviceSerialPort_ResetStatistics(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_IsOpened_get")]
  public static extern bool PvDeviceSerialPort_IsOpened_get(HandleRef jarg1);

  /// <summary>
  /// The 64-bit counter wraps like the bridge counters when differences are taken after a reset.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_BytesSent_get")]
  public static extern ulong PvDeviceSerialPort_BytesSent_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPort_BytesReceived_get")]
  public static extern ulong PvDeviceSerialPort_BytesReceived_get(HandleRef jarg1);

  /// <summary>
  /// This creates an SPI bus object, which Open attaches.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvDeviceSPIBus")]
  public static extern global::System.IntPtr new_PvDeviceSPIBus();

  /// <summary>
  /// This frees the bus. Close it first if it is open.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvDeviceSPIBus")]
  public static extern void delete_PvDeviceSPIBus(HandleRef jarg1);

  /// <summary>
  /// This opens on a device handle with an int selector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSPIBus_Open__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceSPIBus_Open__SWIG_0(HandleRef jarg1, HandleRef jarg2, int jarg3);

  /// <summary>
  /// This opens with the selector defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSPIBus_Open__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceSPIBus_Open__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Close returns a result to check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSPIBus_Close")]
  public static extern global::System.IntPtr PvDeviceSPIBus_Close(HandleRef jarg1);

  /// <summary>
  /// This is a support query for a given selector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSPIBus_IsSupported__SWIG_0")]
  public static extern bool PvDeviceSPIBus_IsSupported__SWIG_0(HandleRef jarg1, int jarg2);

  /// <summary>
  /// This is a support query with the selector defaulted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSPIBus_IsSupported__SWIG_1")]
  public static extern bool PvDeviceSPIBus_IsSupported__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The buffer is jarg3 bytes long. The out uint receives the byte count, and the extra uint in
  /// _SWIG_0 is passed to native code unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSPIBus_BurstRead__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceSPIBus_BurstRead__SWIG_0(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, out uint jarg4, uint jarg5);

  /// <summary>
  /// This is BurstRead without the extra uint.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSPIBus_BurstRead__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceSPIBus_BurstRead__SWIG_1(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, out uint jarg4);

  /// <summary>
  /// jarg3 and jarg4 are two byte counts within the single jarg2 buffer, so that buffer must hold
  /// the larger requirement. The bools are native flags, which the shorter overloads default.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSPIBus_BurstWriteAndRead__SWIG_0")]
  public static extern global::System.IntPtr PvDeviceSPIBus_BurstWriteAndRead__SWIG_0(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4, bool jarg5, bool jarg6);

  /// <summary>
  /// This defaults the last flag.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSPIBus_BurstWriteAndRead__SWIG_1")]
  public static extern global::System.IntPtr PvDeviceSPIBus_BurstWriteAndRead__SWIG_1(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4, bool jarg5);

  /// <summary>
  /// This defaults both flags.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSPIBus_BurstWriteAndRead__SWIG_2")]
  public static extern global::System.IntPtr PvDeviceSPIBus_BurstWriteAndRead__SWIG_2(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3, uint jarg4);

  /// <summary>
  /// This keeps a single count and defaults everything else.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSPIBus_BurstWriteAndRead__SWIG_3")]
  public static extern global::System.IntPtr PvDeviceSPIBus_BurstWriteAndRead__SWIG_3(HandleRef jarg1, global::System.IntPtr jarg2, uint jarg3);

  /// <summary>
  /// This is the open state as a 4-byte boolean.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSPIBus_IsOpened_get")]
  public static extern bool PvDeviceSPIBus_IsOpened_get(HandleRef jarg1);

  /// <summary>
  /// This creates a default configuration.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvSerialPortConfiguration__SWIG_0")]
  public static extern global::System.IntPtr new_PvSerialPortConfiguration__SWIG_0();

  /// <summary>
  /// The arguments are baud rate, parity as int, byte size and stop bits, in the same order as the
  /// m-prefixed fields below.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvSerialPortConfiguration__SWIG_1")]
  public static extern global::System.IntPtr new_PvSerialPortConfiguration__SWIG_1(uint jarg1, int jarg2, uint jarg3, uint jarg4);

  /// <summary>
  /// This frees the configuration.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvSerialPortConfiguration")]
  public static extern void delete_PvSerialPortConfiguration(HandleRef jarg1);

  /// <summary>
  /// This marks the configuration invalid, so IsValid reads false until it is set again.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialPortConfiguration_MakeInvalid")]
  public static extern void PvSerialPortConfiguration_MakeInvalid(HandleRef jarg1);

  /// <summary>
  /// The baud rate is unsigned. IsValid_get checks the whole configuration.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialPortConfiguration_mBaudRate_set")]
  public static extern void PvSerialPortConfiguration_mBaudRate_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialPortConfiguration_mBaudRate_get")]
  public static extern uint PvSerialPortConfiguration_mBaudRate_get(HandleRef jarg1);

  /// <summary>
  /// Parity is an int in native enum numbering.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialPortConfiguration_mParity_set")]
  public static extern void PvSerialPortConfiguration_mParity_set(HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialPortConfiguration_mParity_get")]
  public static extern int PvSerialPortConfiguration_mParity_get(HandleRef jarg1);

  /// <summary>
  /// The byte size is unsigned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialPortConfiguration_mByteSize_set")]
  public static extern void PvSerialPortConfiguration_mByteSize_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialPortConfiguration_mByteSize_get")]
  public static extern uint PvSerialPortConfiguration_mByteSize_get(HandleRef jarg1);

  /// <summary>
  /// The stop-bit count is unsigned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialPortConfiguration_mStopBits_set")]
  public static extern void PvSerialPortConfiguration_mStopBits_set(HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialPortConfiguration_mStopBits_get")]
  public static extern uint PvSerialPortConfiguration_mStopBits_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialPortConfiguration_IsValid_get")]
  public static extern bool PvSerialPortConfiguration_IsValid_get(HandleRef jarg1);

  /// <summary>
  /// This creates a base echo sink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvDeviceSerialPortEchoSink")]
  public static extern global::System.IntPtr new_PvDeviceSerialPortEchoSink();

  /// <summary>
  /// This frees the echo sink. Unregister it first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvDeviceSerialPortEchoSink")]
  public static extern void delete_PvDeviceSerialPortEchoSink(HandleRef jarg1);

  /// <summary>
  /// The IntPtr points to jarg5 bytes, which are valid only during the callback. Copy them out
  /// before returning.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPortEchoSink_OnTransmitted")]
  public static extern void PvDeviceSerialPortEchoSink_OnTransmitted(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, int jarg3, global::System.IntPtr jarg4, uint jarg5, ulong jarg6);

  /// <summary>
  /// This is the base form of OnTransmitted, with the same six arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPortEchoSink_OnTransmittedSwigExplicitPvDeviceSerialPortEchoSink")]
  public static extern void PvDeviceSerialPortEchoSink_OnTransmittedSwigExplicitPvDeviceSerialPortEchoSink(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, int jarg3, global::System.IntPtr jarg4, uint jarg5, ulong jarg6);

  /// <summary>
  /// This read echo callback has the same shape as OnTransmitted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPortEchoSink_OnRead")]
  public static extern void PvDeviceSerialPortEchoSink_OnRead(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, int jarg3, global::System.IntPtr jarg4, uint jarg5, ulong jarg6);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPortEchoSink_OnReadSwigExplicitPvDeviceSerialPortEchoSink")]
  public static extern void PvDeviceSerialPortEchoSink_OnReadSwigExplicitPvDeviceSerialPortEchoSink(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, int jarg3, global::System.IntPtr jarg4, uint jarg5, ulong jarg6);

  /// <summary>
  /// This signals the end of a read sequence and carries a 64-bit value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPortEchoSink_OnReadComplete")]
  public static extern void PvDeviceSerialPortEchoSink_OnReadComplete(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, int jarg3, ulong jarg4);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPortEchoSink_OnReadCompleteSwigExplicitPvDeviceSerialPortEchoSink")]
  public static extern void PvDeviceSerialPortEchoSink_OnReadCompleteSwigExplicitPvDeviceSerialPortEchoSink(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, int jarg3, ulong jarg4);

  /// <summary>
  /// This takes three delegates, one per callback, and all must be kept referenced while the port
  /// echoes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceSerialPortEchoSink_director_connect")]
  public static extern void PvDeviceSerialPortEchoSink_director_connect(HandleRef jarg1, PvDeviceSerialPortEchoSink.SwigDelegatePvDeviceSerialPortEchoSink_0 delegate0, PvDeviceSerialPortEchoSink.SwigDelegatePvDeviceSerialPortEchoSink_1 delegate1, PvDeviceSerialPortEchoSink.SwigDelegatePvDeviceSerialPortEchoSink_2 delegate2);

  /// <summary>
  /// This creates a serial bridge object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_new_PvSerialBridge")]
  public static extern global::System.IntPtr new_PvSerialBridge();

  /// <summary>
  /// This frees the bridge. Stop it first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_delete_PvSerialBridge")]
  public static extern void delete_PvSerialBridge(HandleRef jarg1);

  /// <summary>
  /// This starts the bridge on a name, one or two native objects, and an int port.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_Start__SWIG_0")]
  public static extern global::System.IntPtr PvSerialBridge_Start__SWIG_0(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3, HandleRef jarg4, int jarg5);

  /// <summary>
  /// This starts the bridge with one native object and the int port.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_Start__SWIG_1")]
  public static extern global::System.IntPtr PvSerialBridge_Start__SWIG_1(HandleRef jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, HandleRef jarg3, int jarg4);

  /// <summary>
  /// Stop returns a result to check.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_Stop")]
  public static extern global::System.IntPtr PvSerialBridge_Stop(HandleRef jarg1);

  /// <summary>
  /// This returns void, so the reset reports nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_ResetStatistics")]
  public static extern void PvSerialBridge_ResetStatistics(HandleRef jarg1);

  /// <summary>
  /// This is the device port as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_GetDevicePort")]
  public static extern int PvSerialBridge_GetDevicePort(HandleRef jarg1);

  /// <summary>
  /// This uses a zero-based index below SupportedBaudRateCount.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_GetSupportedBaudRate")]
  public static extern uint PvSerialBridge_GetSupportedBaudRate(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This is the current baud rate as an unsigned value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_GetBaudRate")]
  public static extern uint PvSerialBridge_GetBaudRate(HandleRef jarg1);

  /// <summary>
  /// Recover takes only the handle and returns a result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_Recover")]
  public static extern global::System.IntPtr PvSerialBridge_Recover(HandleRef jarg1);

  /// <summary>
  /// This is a 64-bit counter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_BytesSentToDevice_get")]
  public static extern ulong PvSerialBridge_BytesSentToDevice_get(HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_BytesReceivedFromDevice_get")]
  public static extern ulong PvSerialBridge_BytesReceivedFromDevice_get(HandleRef jarg1);

  /// <summary>
  /// This count bounds GetSupportedBaudRate's index: with 5 rates, the indexes run from 0 to 4.
  /// With 0, no index is valid, and count minus 1 wraps to 4294967295.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_SupportedBaudRateCount_get")]
  public static extern uint PvSerialBridge_SupportedBaudRateCount_get(HandleRef jarg1);

  /// <summary>
  /// This fixes the baud rate that the bridge uses.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_HardCodedBaudRate_set")]
  public static extern void PvSerialBridge_HardCodedBaudRate_set(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// This reads back the fixed baud rate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_HardCodedBaudRate_get")]
  public static extern uint PvSerialBridge_HardCodedBaudRate_get(HandleRef jarg1);

  /// <summary>
  /// This returns the bridge's own port object. Do not delete it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_SerialPort_get")]
  public static extern global::System.IntPtr PvSerialBridge_SerialPort_get(HandleRef jarg1);

  /// <summary>
  /// This returns the name as an object address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_Name_get")]
  public static extern global::System.IntPtr PvSerialBridge_Name_get(HandleRef jarg1);

  /// <summary>
  /// This sets the configuration from a native object handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_SerialPortConfiguration_set")]
  public static extern void PvSerialBridge_SerialPortConfiguration_set(HandleRef jarg1, HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvSerialBridge_SerialPortConfiguration_get")]
  public static extern global::System.IntPtr PvSerialBridge_SerialPortConfiguration_get(HandleRef jarg1);

  /// <summary>
  /// C++ multiple inheritance can put an interface base at a different address from the object.
  /// This converts the full-object pointer to the interface sub-object pointer. Use its result, not
  /// the original pointer, wherever the interface type is expected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceEventSink_PvDeviceEventSinkSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr PvDeviceEventSink_PvDeviceEventSinkSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  /// <summary>
  /// This is the interface pointer for IPvDeviceAdapter. Wrap the result as the interface, not as
  /// the class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_IPvDeviceAdapter_IPvDeviceAdapterSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr IPvDeviceAdapter_IPvDeviceAdapterSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  /// <summary>
  /// This converts a derived-class pointer to its base-class pointer on the native side. A base
  /// wrapper must be built from this result rather than from the derived address, because the two
  /// can differ.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceGEV_SWIGUpcast")]
  public static extern global::System.IntPtr PvDeviceGEV_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// This is the upcast for U3V devices and follows the same rule as the GEV form.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceU3V_SWIGUpcast")]
  public static extern global::System.IntPtr PvDeviceU3V_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// The adapter implements three native interfaces, and each one has its own pointer adjustment.
  /// Pick the accessor that matches the interface being wrapped.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_IPvDeviceAdapterSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr PvDeviceAdapter_IPvDeviceAdapterSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  /// <summary>
  /// This returns the adapter's sink-interface pointer, used when registering the adapter as a
  /// device sink.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_PvDeviceEventSinkSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr PvDeviceAdapter_PvDeviceEventSinkSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  /// <summary>
  /// This returns the adapter's PvGenEventSink pointer. The three accessors can return different
  /// addresses from the same input.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvDeviceAdapter_PvGenEventSinkSwigInterface_GetInterfaceCPtr")]
  public static extern global::System.IntPtr PvDeviceAdapter_PvGenEventSinkSwigInterface_GetInterfaceCPtr(global::System.IntPtr jarg1);

  /// <summary>
  /// This has the same upcast rule for stream subclasses: wrap the returned base pointer, not the
  /// original.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamGEV_SWIGUpcast")]
  public static extern global::System.IntPtr PvStreamGEV_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// This is the upcast for U3V streams.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamU3V_SWIGUpcast")]
  public static extern global::System.IntPtr PvStreamU3V_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// This is the upcast for RTP streams.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("eBUSDotNetLibReceive64", EntryPoint="CSharp_PvStreamRTP_SWIGUpcast")]
  public static extern global::System.IntPtr PvStreamRTP_SWIGUpcast(global::System.IntPtr jarg1);

}

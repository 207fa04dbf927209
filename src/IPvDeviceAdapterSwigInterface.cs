/*
 * Declares the operations a device adapter offers: checking named parameters in a node map by
 * kind, readability and writability, reading and writing their values, raw register and memory
 * access, link-type checks and event sink registration. Most operations return a PvResult and hand
 * values back through out parameters. GetInterfaceCPtr exposes the native object's handle.
 */
using System.Runtime.InteropServices;

public interface IPvDeviceAdapterSwigInterface {
  /// <summary>
  /// Hidden from editor completion; it returns the native handle used by interop calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  HandleRef GetInterfaceCPtr();

  bool IsGenIntegerInNodeMap( string aParameterName );

  bool IsGenEnumInNodeMap( string aParameterName );

  bool IsGenBooleanInNodeMap( string aParameterName );

  bool IsGenRegisterInNodeMap( string aParameterName );

  bool IsGenReadable( string aParameterName );

  bool IsGenWritable( string aParameterName );

  bool IsGenEnumEntryAvailable( string aParameterName,  string aEnumEntry );

  PvResult GetGenIntegerValue( string aParameterName, out long aValue );

  /// <summary>
  /// The available entries are written into the list the caller passes in, not returned.
  /// </summary>
  PvResult GetGenEnumEntriesAvailable( string aParameterName, SWIGTYPE_p_PvStringList aList );

  PvResult GetGenEnumValue( string aParameterName, out string aEnumEntry );

  PvResult SetGenEnumValue( string aParameterName,  string aEnumEntry );

  PvResult GetGenBooleanValue( string aParameterName, out bool aValue );

  PvResult SetGenBooleanValue( string aParameterName, bool aValue );

  PvResult GetGenStringValue( string aParameterName, out string aValue );

  PvResult GetGenRegisterLength( string aParameterName, out long aLength );

  /// <summary>
  /// The caller supplies both the buffer and aByteCount.
  /// </summary>
  PvResult GetGenRegisterData( string aParameterName,  byte[] aDataBuffer, long aByteCount );

  PvResult SetGenRegisterData( string aParameterName,  byte[] aDataBuffer, long aByteCount );

  PvResult RegisterGenInvalidator( string aParameterName );

  PvResult UnregisterGenInvalidator( string aParameterName );

  PvResult WriteRegister( long aAddress, uint aValue );

  PvResult ReadRegister( long aAddress, out uint aValue );

  PvResult WriteMemory( byte[] aBuffer, long aAddress, long aLength );

  PvResult ReadMemory( byte[] aBuffer, long aAddress, long aLength );

  PvResult WaitForMessagingChannelIdle( uint aTimeout );

  bool IsConnected();

  bool IsBraverelPowered();

  bool IsGigEVision();

  bool IsUSB3Vision();

  /// <summary>
  /// The sink is passed as an opaque native pointer wrapper.
  /// </summary>
  PvResult RegisterEventSink( SWIGTYPE_p_IPvDeviceEventSink aEventSink);

  PvResult UnregisterEventSink( SWIGTYPE_p_IPvDeviceEventSink aEventSink);

  PvResult GetUniqueID( out string aID );
}

/// <summary>
/// Called for each found device. PvSystemEventSinkImpl starts aIgnore as false and passes it by
/// reference.
/// </summary>
public delegate void OnDeviceFoundHandler(PvInterface aInterface, PvDeviceInfo aDeviceInfo, ref bool aIgnore);

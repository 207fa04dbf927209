/// <summary>
/// Contract for a parameter-update sink that can also hand callers the pointer to its native
/// interface.
/// </summary>
public interface PvGenEventSinkSwigInterface {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  global::System.Runtime.InteropServices.HandleRef GetInterfaceCPtr();
  void OnParameterUpdate(PvGenParameter aParameter);
}

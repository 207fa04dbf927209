/*
 * Declares hooks taking an IPvRegister: PreRead, PreWrite and Persist return a PvResult, PostRead
 * and PostWrite return nothing, and GetInterfaceCPtr is hidden from editors.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

public interface IPvRegisterEventSinkSwigInterface {
  [EditorBrowsable(EditorBrowsableState.Never)]
  HandleRef GetInterfaceCPtr();
  PvResult PreRead(IPvRegister aRegister);
  void PostRead(IPvRegister aRegister);
  PvResult PreWrite(IPvRegister aRegister);
  void PostWrite(IPvRegister aRegister);
  PvResult Persist(IPvRegister aRegister, IPvRegisterStore aStore);
}

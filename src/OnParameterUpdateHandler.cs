/// <summary>
/// Takes the updated parameter; PvGenEventSinkImpl invokes it for each notice.
/// </summary>
public delegate void OnParameterUpdateHandler(PvGenParameter aParameter);

namespace AXIMAGELib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed form of _DAxImageEvents. Adding a handler to a COM object's Click makes the runtime
    /// create the event provider named here.
    /// </summary>
    [ComEventInterface(typeof(_DAxImageEvents), typeof(_DAxImageEvents_EventProvider))]
    public interface _DAxImageEvents_Event
    {
        event _DAxImageEvents_ClickEventHandler Click;
    }
}

/*
 * Declares the control's dispatch event interface, whose single event Click uses the standard
 * DISPID_CLICK (-600), and a parameterless delegate type with the same shape for handlers.
 */
namespace AXIMAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("4fed1ac5-6cf3-11d6-bb83-9fdd9223647d"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _DAxImageEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-600)]
        void Click();
    }

    [ComVisible(false)]
    public delegate void _DAxImageEvents_ClickEventHandler();
}

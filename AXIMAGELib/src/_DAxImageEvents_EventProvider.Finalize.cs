namespace AXIMAGELib
{
    using System;
    using System.Runtime.InteropServices;

    sealed internal partial class _DAxImageEvents_EventProvider
    {
        /// <summary>
        /// The finalizer, which Dispose also reaches by reflection as Finalize: unadvises every
        /// sink still held and releases the connection point. As cleanup, it lets no exception out.
        /// </summary>
        ~_DAxImageEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        foreach (_DAxImageEvents_SinkHelper eventSink in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}

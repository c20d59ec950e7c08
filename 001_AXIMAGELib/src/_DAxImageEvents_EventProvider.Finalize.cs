namespace AXIMAGELib
{
    using System;
    using System.Runtime.InteropServices;

    sealed internal partial class _DAxImageEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still held and releases the connection point.
        /// As cleanup, it lets no exception out.
        /// </summary>
        void Finalize()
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

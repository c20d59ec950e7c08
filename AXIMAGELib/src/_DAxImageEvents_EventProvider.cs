/*
 * Maps .NET add and remove of the Click event onto COM connection points. Each added handler gets
 * its own sink helper, advised on the connection point for the _DAxImageEvents GUID. Each removal
 * unadvises one helper by its cookie. The connection point is found lazily and released after the
 * last removal, all under a lock on the provider.
 */
namespace AXIMAGELib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Event Provider class that implements the Dynamic Source Event Provider. 
    /// </summary>
    sealed internal partial class _DAxImageEvents_EventProvider : _DAxImageEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per add; it is null before the first add and after the last
        /// removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers; 
        private IConnectionPoint m_ConnectionPoint;
    
        void Init()
        {
            IConnectionPoint connectionPoint = null; 
            Guid eventsGuid = typeof(_DAxImageEvents).GUID;
            // A failing HRESULT throws here. m_ConnectionPoint stays null in that case, so the
            // next add retries Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }
     
        public void add_Click(_DAxImageEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
        
                _DAxImageEvents_SinkHelper clickSinkHelper = new _DAxImageEvents_SinkHelper();
                int dwCookie = 0;
                // Advise returns the cookie that remove_Click later passes to Unadvise. If Advise
                // throws, the helper is never stored.
                this.m_ConnectionPoint.Advise(clickSinkHelper, out dwCookie);
                clickSinkHelper.m_dwCookie = dwCookie;
                clickSinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(clickSinkHelper);
            }
        }
     
        public void remove_Click(_DAxImageEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null)
                {
                    return; 
                }
                int aEventSinkCount = this.m_aEventSinkHelpers.Count;
                // Only the first helper whose delegate equals handler is removed, and the loop
                // breaks right after RemoveAt, so shifted indexes are never read. A handler added
                // twice needs two removes.
                for (int i = 0; i < aEventSinkCount  ; ++i)
                {
                    _DAxImageEvents_SinkHelper eventSink = (_DAxImageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]);
                    if ((eventSink.m_ClickDelegate != null) && eventSink.m_ClickDelegate.Equals(handler))
                    {
                        // remove the helper from the cache
                        this.m_aEventSinkHelpers.RemoveAt(i); 

                        // unadvise
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie); 

                        // if we have removed all the event handlers for this source interface then 
                        // its time to release the connection point and remove the event source. 
                        if (aEventSinkCount <= 1)
                        {
                            // release the connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // The count was taken before RemoveAt, so a value of 1 means the list
                            // is now empty. Nulling both fields sends the next add back through
                            // Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        } // if aEventSinkCount

                        break; 
             
                    } // if eventSink
                }  // for 
            } // lock(this)
        }  // remove_Click

        /// <summary>
        /// The interface's Click, joined to the two methods above.
        /// </summary>
        event _DAxImageEvents_ClickEventHandler _DAxImageEvents_Event.Click
        {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }
        
        public _DAxImageEvents_EventProvider(object pointContainer)
        { 
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }
        
        // dispose
        public void Dispose()
        {
            // Runs the type's Finalize through reflection, then SuppressFinalize keeps the GC from
            // running it again.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}

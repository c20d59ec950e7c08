namespace AXIMAGELib
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Sink helper is a helper object that is advised on the connection point
    /// and forwards the events it receives to the registered delegate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DAxImageEvents_SinkHelper : _DAxImageEvents
    {
        public _DAxImageEvents_ClickEventHandler m_ClickDelegate;
        public int m_dwCookie;
        
        /// <summary>
        /// The source calls this through the connection point. A helper without a delegate ignores
        /// the event instead of throwing.
        /// </summary>
        public void Click() 
        {    
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
                
            }
        }

        /// <summary>
        /// The cookie stays 0 until the provider stores the value that Advise returned.
        /// </summary>
        internal _DAxImageEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
        }
    }
}

namespace RealSvrOcxTcpLib
{
	internal sealed partial class _DRealSvrOcxTcpEvents_EventProvider
	{
		/// <summary>
		/// The finalizer, which Dispose also reaches by reflection as Finalize: unadvises every
		/// sink still held and releases the connection point. As cleanup, it lets no exception out.
		/// </summary>
		~_DRealSvrOcxTcpEvents_EventProvider()
		{
			lock (this)
			{
				try
				{
					if (this.m_ConnectionPoint != null)
					{
						foreach (global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
						{
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						}
						global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					}
				}
				catch (global::System.Exception)
				{
				}
			}
		}
	}
}

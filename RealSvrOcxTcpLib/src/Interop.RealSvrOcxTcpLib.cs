#pragma warning disable 1591

namespace RealSvrOcxTcpLib
{

	/// <summary>
	/// Sink object handed to the COM connection point. It implements every callback of the source
	/// interface, but each add in the provider sets only one of its delegate fields, so calls for
	/// the other three events find null and do nothing. ClassInterfaceType.None means COM reaches
	/// it only through _DRealSvrOcxTcpEvents.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public  sealed class _DRealSvrOcxTcpEvents_SinkHelper : _DRealSvrOcxTcpEvents
	{
		/// <summary>
		/// The delegate fields are public so the event provider can fill one of them after Advise
		/// and compare it during removal; an unset field means the sink ignores that event.
		/// </summary>
		public  _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler m_OnReceiveGLogDataDelegate;

		public  _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler m_OnReceiveGLogDataExtendDelegate;

		public  _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler m_OnReceiveGLogTextAndImageDelegate;

		public  _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler m_OnReceiveGLogTextDelegate;

		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise for this sink; the provider passes it back to
		/// Unadvise when the handler is removed, so it must keep the value Advise gave.
		/// </summary>
		public  int m_dwCookie;

		/// <summary>
		/// Called by the control for a log record; passes all eight arguments unchanged to the
		/// stored handler.
		/// </summary>
		public  void OnReceiveGLogData(string astrDeviceIP, int anDevicePort, int anDeviceID, int anSEnrollNumber, int anVerifyMode, int anInOutMode, global::System.DateTime anLogDate, string astrSerialNo)
		{
			// Null when this sink was created for a different event, and the call is then dropped
			// without effect.
			if (this.m_OnReceiveGLogDataDelegate != null)
			{
				this.m_OnReceiveGLogDataDelegate(astrDeviceIP, anDevicePort, anDeviceID, anSEnrollNumber, anVerifyMode, anInOutMode, anLogDate, astrSerialNo);
			}
		}

		/// <summary>
		/// Same forwarding as OnReceiveGLogData, with an extra leading root IP string ahead of the
		/// device fields.
		/// </summary>
		public  void OnReceiveGLogDataExtend(string astrRootIP, string astrDeviceIP, int anDevicePort, int anDeviceID, int anSEnrollNumber, int anVerifyMode, int anInOutMode, global::System.DateTime anLogDate, string astrSerialNo)
		{
			if (this.m_OnReceiveGLogDataExtendDelegate != null)
			{
				this.m_OnReceiveGLogDataExtendDelegate(astrRootIP, astrDeviceIP, anDevicePort, anDeviceID, anSEnrollNumber, anVerifyMode, anInOutMode, anLogDate, astrSerialNo);
			}
		}

		/// <summary>
		/// Forwards the client endpoint, log text and image string to the handler, if this sink was
		/// created for this event.
		/// </summary>
		public  void OnReceiveGLogTextAndImage(string astrClientIP, int anClientPort, string astrLogText, string astrLogImage)
		{
			if (this.m_OnReceiveGLogTextAndImageDelegate != null)
			{
				this.m_OnReceiveGLogTextAndImageDelegate(astrClientIP, anClientPort, astrLogText, astrLogImage);
			}
		}

		/// <summary>
		/// Text-only variant: forwards client IP, port and log text when a handler is set.
		/// </summary>
		public  void OnReceiveGLogText(string astrClientIP, int anClientPort, string astrLogText)
		{
			if (this.m_OnReceiveGLogTextDelegate != null)
			{
				this.m_OnReceiveGLogTextDelegate(astrClientIP, anClientPort, astrLogText);
			}
		}

		  /// <summary>
		  /// Internal, so only code in this assembly creates sinks; it starts with cookie 0 and
		  /// every delegate null, and the provider fills in the cookie and one delegate after
		  /// Advise returns.
		  /// </summary>
		  internal _DRealSvrOcxTcpEvents_SinkHelper()
		{
			this.m_dwCookie = 0;
			this.m_OnReceiveGLogDataDelegate = null;
			this.m_OnReceiveGLogDataExtendDelegate = null;
			this.m_OnReceiveGLogTextAndImageDelegate = null;
			this.m_OnReceiveGLogTextDelegate = null;
		}

	}
	internal sealed partial class _DRealSvrOcxTcpEvents_EventProvider : _DRealSvrOcxTcpEvents_Event, global::System.IDisposable
	{
		/// <summary>
		/// The COM object whose events are wanted, cast once in the constructor; readonly because
		/// one provider serves one control for its whole life.
		/// </summary>
		private readonly  global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Sinks currently advised, in the order handlers were added; null before the first add and
		/// again after the last handler is removed.
		/// </summary>
		private global::System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not yet looked up or already released; each add uses this to decide whether
		/// Init must run.
		/// </summary>
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point and starts an empty sink list. It runs on the first add,
		/// or the first add after every handler was removed, and always under the provider lock.
		/// </summary>
		private  void Init()
		{
			global::System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			// The GUID comes from the Guid attribute on _DRealSvrOcxTcpEvents, so the lookup asks
			// the control for exactly that source interface.
			global::System.Guid eventsGuid = typeof(_DRealSvrOcxTcpEvents).GUID;
			// A failing lookup throws before the field is assigned, so m_ConnectionPoint stays
			// null and a later add runs Init again.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			// Always a new list, so re-initialising after the last removal does not depend on the
			// list that was set to null.
			this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}

		  /// <summary>
		  /// Each add creates its own sink and its own Advise. Adding the same handler twice gives
		  /// two sinks, so the handler runs twice per event; each remove then takes away one of
		  /// them.
		  /// </summary>
		  public event _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler OnReceiveGLogData
		{
			 add
			{
				global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper sinkHelper;
				int cookie;
				// Locks on the provider, so adds and removes for all four events are serialised
				// against the shared connection point and list.
				lock (this)
				{
					// Null here means no sinks are advised, either because this is the first add
					// or because the last handler was removed earlier.
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					sinkHelper = new global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper();
					cookie = 0;
					// Advise registers the sink with the control and returns the cookie; if it
					// throws, the sink gets no delegate and is not added to the list.
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnReceiveGLogDataDelegate = value;
					// Keeping the sink in the list is what lets remove find it and its cookie
					// later.
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			 // Scans the sinks from the front and unadvises only the first one whose delegate for
			 // this event equals the given handler. Removing a handler that was never added, or
			 // removing while the list is null, changes nothing.
			 remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						// count is taken before any removal. The loop always stops right after
						// removing one sink, so indices shifted by RemoveAt are never read.
						if (0 < count)
						{
							do
							{
							   global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper sinkHelper = ((global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
								// Delegate equality compares target and method, so a new delegate
								// for the same method on the same object matches the one stored at
								// add time.
								if (sinkHelper.m_OnReceiveGLogDataDelegate != null && sinkHelper.m_OnReceiveGLogDataDelegate.Equals(value))
								{
									// The sink leaves the list first, and then its cookie goes to
									// Unadvise so the control stops calling it.
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									// Worked case: with two sinks, count is 2, so one is removed,
									// one stays advised, and the connection point is kept. With
									// count 1 the list is now empty, and the code falls through to
									// release it.
									if (count > 1)
									{
										break; 
									}
									// Releases the runtime's reference to the connection point.
									// Nulling the field and the list afterwards makes the next add
									// run Init again, so add, remove, add runs Init twice.
									global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								// No match at this index, so the scan moves on; after count
								// entries without a match the loop ends and nothing changes.
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// Same add and remove scheme as OnReceiveGLogData, but the sink stores, and removal
		/// matches on, its OnReceiveGLogDataExtend delegate.
		/// </summary>
		public  event _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler OnReceiveGLogDataExtend
		{
			 add
			{
				global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper sinkHelper;
				int cookie;
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					sinkHelper = new global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnReceiveGLogDataExtendDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			 remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
							   global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper sinkHelper = ((global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
								if (sinkHelper.m_OnReceiveGLogDataExtendDelegate != null && sinkHelper.m_OnReceiveGLogDataExtendDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break; 
									}
									global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme again, storing and matching the OnReceiveGLogTextAndImage delegate on the
		/// sink.
		/// </summary>
		public  event _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler OnReceiveGLogTextAndImage
		{
			 add
			{
				global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper sinkHelper;
				int cookie;
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					sinkHelper = new global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnReceiveGLogTextAndImageDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			 remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
							   global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper sinkHelper = ((global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
								if (sinkHelper.m_OnReceiveGLogTextAndImageDelegate != null && sinkHelper.m_OnReceiveGLogTextAndImageDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break; 
									}
									global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}
		/// <summary>
		/// Same scheme for the text-only event. Sinks for all four events share one list, so count
		/// covers all of them: removing this handler while a sink for another event stays advised
		/// keeps the connection point open.
		/// </summary>
		public  event _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler OnReceiveGLogText
		{
			 add
			{
				global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper sinkHelper;
				int cookie;
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					sinkHelper = new global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
					sinkHelper.m_dwCookie = cookie;
					sinkHelper.m_OnReceiveGLogTextDelegate = value;
					this.m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			 remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						int index = 0;
						if (0 < count)
						{
							do
							{
							   global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper sinkHelper = ((global::RealSvrOcxTcpLib._DRealSvrOcxTcpEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
								if (sinkHelper.m_OnReceiveGLogTextDelegate != null && sinkHelper.m_OnReceiveGLogTextDelegate.Equals(value))
								{
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
									if (count > 1)
									{
										break; 
									}
									global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								index++;
							}
							while (index < count);
						}
					}
				}
			}
		}

		  /// <summary>
		  /// Receives the COM object whose events are requested. If it does not implement
		  /// IConnectionPointContainer, the cast throws InvalidCastException. No connection point
		  /// is looked up here; that waits for the first add.
		  /// </summary>
		  public _DRealSvrOcxTcpEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
		}

		  /// <summary>
		  /// Uses reflection to find a non-public instance method named Finalize reachable from
		  /// this type and invokes it. It then calls GC.SuppressFinalize so the runtime does not
		  /// finalize the object a second time.
		  /// </summary>
		  public void Dispose()
		{
			this.GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
			global::System.GC.SuppressFinalize(this);
		}
	}

    //Coclass: RealSvrOcxTcpClass
    [global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("FE364B34-C0F4-42FE-8FA1-C8FE62208946")]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("RealSvrOcxTcpLib._DRealSvrOcxTcpEvents\0\0")]
	public class RealSvrOcxTcpClass : _DRealSvrOcxTcp, RealSvrOcxTcp, _DRealSvrOcxTcpEvents_Event
	{

		//
		// Members of _DRealSvrOcxTcp
		//
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1)]
		public virtual extern int OpenNetwork(int anHostPort);

		/// <summary>
		/// Bodies are extern: calls go to the COM object created for this coclass and are
		/// dispatched by DispId, which must match the DispId of the same member on _DRealSvrOcxTcp.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		public virtual extern int CloseNetwork(int anHostPort);

		/// <summary>
		/// The MarshalAs attributes pass the two string arguments to COM as BSTRs.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		public virtual extern int SendResponse([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrClientIP, int anClientPort, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrResponse);

		/// <summary>
		/// Same parameter list as SendResponse but a different DispId, so the call reaches a
		/// different member of the control.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(4)]
		public virtual extern int SendRtLogResponseV1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrClientIP, int anClientPort, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrResponse);

		/// <summary>
		/// Declared void, so unlike the other four members it gives the caller no int result.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(-552)]
		public virtual extern void AboutBox();

        //
        // Members of _DRealSvrOcxTcpEvents_Event
        //
        public virtual extern event _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler OnReceiveGLogData;

		/// <summary>
		/// The event members are extern too. Adding a handler on an instance goes through
		/// _DRealSvrOcxTcpEvents_Event, whose ComEventInterface attribute leads the runtime to the
		/// event provider.
		/// </summary>
		public virtual extern event _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler OnReceiveGLogDataExtend;

		public virtual extern event _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler OnReceiveGLogTextAndImage;

		public virtual extern event _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler OnReceiveGLogText;
	}

	/// <summary>
	/// Default interface of the control. InterfaceIsIDispatch means every call goes through
	/// IDispatch by DispId rather than through vtable slots, so the DispIds must stay as they are,
	/// while member order is free.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[global::System.Runtime.InteropServices.Guid("9D2CF0EA-0F41-4665-858D-A292F269C2F9")]
	public interface _DRealSvrOcxTcp
	{
		/// <summary>
		/// The int result of the first four members is returned to the caller as is; the control
		/// decides what its values mean.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1)]
		int OpenNetwork(int anHostPort);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		int CloseNetwork(int anHostPort);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		int SendResponse([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrClientIP, int anClientPort, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrResponse);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(4)]
		int SendRtLogResponseV1([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrClientIP, int anClientPort, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrResponse);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(-552)]
		void AboutBox();
	}

    /// <summary>
    /// Source interface the control calls back on. Its GUID is the one Init passes to
    /// FindConnectionPoint, and the sink helper implements it.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("CD0828CA-D5F5-48B4-B07C-93B6545C19F4")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DRealSvrOcxTcpEvents
    {
        /// <summary>
        /// The DispIds 1 to 4 are how the control selects each callback when it invokes the sink,
        /// so each must stay paired with its method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void OnReceiveGLogData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrDeviceIP, int anDevicePort, int anDeviceID, int anSEnrollNumber, int anVerifyMode, int anInOutMode, global::System.DateTime anLogDate, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrSerialNo);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void OnReceiveGLogDataExtend([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrRootIP, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrDeviceIP, int anDevicePort, int anDeviceID, int anSEnrollNumber, int anVerifyMode, int anInOutMode, global::System.DateTime anLogDate, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrSerialNo);

        /// <summary>
        /// String arguments in these callbacks are declared as BSTRs and reach the sink's methods
        /// as managed strings.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        void OnReceiveGLogTextAndImage([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrClientIP, int anClientPort, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrLogText, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrLogImage);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        void OnReceiveGLogText([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrClientIP, int anClientPort, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrLogText);
    }

	/// <summary>
	/// Coclass interface: `new RealSvrOcxTcp()` creates a RealSvrOcxTcpClass. It carries the GUID
	/// of the default interface _DRealSvrOcxTcp and adds no members of its own.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("9D2CF0EA-0F41-4665-858D-A292F269C2F9")]
	[global::System.Runtime.InteropServices.CoClass(typeof(RealSvrOcxTcpClass))]
	public interface RealSvrOcxTcp : _DRealSvrOcxTcp, _DRealSvrOcxTcpEvents_Event
	{
	}

	/// <summary>
	/// Managed form of _DRealSvrOcxTcpEvents. Adding a handler to one of these events on a COM
	/// object makes the runtime create the event provider named here.
	/// </summary>
	[global::System.Runtime.InteropServices.ComEventInterface(typeof(_DRealSvrOcxTcpEvents), typeof(_DRealSvrOcxTcpEvents_EventProvider))]
	public interface _DRealSvrOcxTcpEvents_Event
	{
		/// <summary>
		/// Each event uses the delegate type of the same name; the provider implements all four
		/// with the add and remove pairs.
		/// </summary>
		event _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler OnReceiveGLogData;

		event _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler OnReceiveGLogDataExtend;

		event _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler OnReceiveGLogTextAndImage;

		event _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler OnReceiveGLogText;
	}

	/// <summary>
	/// ComVisible(false) keeps the delegate types out of COM; they serve managed handlers only, and
	/// their parameter lists match the callbacks on _DRealSvrOcxTcpEvents one for one.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DRealSvrOcxTcpEvents_OnReceiveGLogDataEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrDeviceIP, int anDevicePort, int anDeviceID, int anSEnrollNumber, int anVerifyMode, int anInOutMode, global::System.DateTime anLogDate, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrSerialNo);

	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrRootIP, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrDeviceIP, int anDevicePort, int anDeviceID, int anSEnrollNumber, int anVerifyMode, int anInOutMode, global::System.DateTime anLogDate, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrSerialNo);

	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrClientIP, int anClientPort, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrLogText, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrLogImage);

	[global::System.Runtime.InteropServices.ComVisible(false)]
	public delegate void _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrClientIP, int anClientPort, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string astrLogText);
}

// Stand-in for an ActiveX control's event source. There is no COM here, so no control can be
// created: this plays the control's connection point for one event interface, so that the
// libraries' event providers, sink helpers and multicaster run as they do against the real
// control. Compiled by the tests and the example only; it is no part of the three libraries.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ActiveXEventSource : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// CONNECT_E_NOCONNECTION: what a control answers for an interface or a cookie it lacks.
        /// </summary>
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Type eventInterface;
        private readonly List<KeyValuePair<int, object>> sinks = new List<KeyValuePair<int, object>>();
        private int lastCookie;

        public ActiveXEventSource(Type eventInterface)
        {
            this.eventInterface = eventInterface;
        }

        /// <summary>
        /// The cookies of the sinks advised now, in the order they were advised.
        /// </summary>
        public int[] Cookies
        {
            get { return this.sinks.Select(sink => sink.Key).ToArray(); }
        }

        /// <summary>
        /// The control's managed event interface, made as the runtime makes it when a handler is
        /// added to a COM object's event: the provider that its ComEventInterface names, over
        /// this container.
        /// </summary>
        public T Events<T>()
        {
            ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(events.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        /// <summary>
        /// Raises an event as the control does: the event interface's method is called on every
        /// advised sink, in the order they were advised.
        /// </summary>
        public void Raise(string eventName, params object[] args)
        {
            MethodInfo method = this.eventInterface.GetMethod(eventName);
            foreach (KeyValuePair<int, object> sink in this.sinks.ToArray())
            {
                method.Invoke(sink.Value, args);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != this.eventInterface.GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(new KeyValuePair<int, object>(pdwCookie, pUnkSink));
        }

        public void Unadvise(int dwCookie)
        {
            int index = this.sinks.FindIndex(sink => sink.Key == dwCookie);
            if (index < 0)
            {
                throw new COMException("No sink advised with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
            this.sinks.RemoveAt(index);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}

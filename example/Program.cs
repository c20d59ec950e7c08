// A short program that uses the three libraries as an application would: it handles the server
// control's log records through the Windows Forms wrapper and through the event interface, and the
// image control's Click. No ActiveX control exists here, so the stand-in in stubs/ plays both.
namespace Example
{
    using System;
    using System.Windows.Forms;
    using AXIMAGELib;
    using AxRealSvrOcxTcpLib;
    using RealSvrOcxTcpLib;
    using Stubs;

    internal static class Program
    {
        private static void Main(string[] args)
        {
            string logText = args.Length > 0 ? args[0] : "clock-in record from the terminal";
            using (AxRealSvrOcxTcp server = new AxRealSvrOcxTcp())
            {
                server.OnReceiveGLogText += (sender, e) =>
                {
                    Console.WriteLine("OnReceiveGLogText from {0}:{1}: {2}", e.astrClientIP, e.anClientPort, e.astrLogText);
                    try
                    {
                        server.SendResponse(e.astrClientIP, e.anClientPort, "OK");
                    }
                    catch (AxHost.InvalidActiveXStateException ex)
                    {
                        Console.WriteLine("SendResponse: {0}: no ActiveX control exists here", ex.GetType().FullName);
                    }
                };

                // The host's part: on Windows, AxHost advises the multicaster on the created control.
                ActiveXEventSource serverControl = new ActiveXEventSource(typeof(_DRealSvrOcxTcpEvents));
                int cookie;
                serverControl.Advise(new AxRealSvrOcxTcpEventMulticaster(server), out cookie);

                _DRealSvrOcxTcpEvents_Event serverEvents = serverControl.Events<_DRealSvrOcxTcpEvents_Event>();
                serverEvents.OnReceiveGLogData += (ip, port, deviceId, enrollNumber, verifyMode, inOutMode, logDate, serialNo) =>
                    Console.WriteLine("OnReceiveGLogData from {0}:{1}: device {2}, user {3}, verify mode {4}, in/out mode {5}, at {6:yyyy-MM-dd HH:mm:ss}, serial {7}", ip, port, deviceId, enrollNumber, verifyMode, inOutMode, logDate, serialNo);

                ActiveXEventSource imageControl = new ActiveXEventSource(typeof(_DAxImageEvents));
                _DAxImageEvents_Event imageEvents = imageControl.Events<_DAxImageEvents_Event>();
                imageEvents.Click += () => Console.WriteLine("Click on the image control");

                serverControl.Raise("OnReceiveGLogText", "127.0.0.1", 5005, logText);
                serverControl.Raise("OnReceiveGLogData", "127.0.0.1", 5005, 1, 1001, 1, 0, new DateTime(2026, 12, 14, 8, 30, 0), "SN-0001");
                imageControl.Raise("Click");
            }
        }
    }
}

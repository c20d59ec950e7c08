/*
 * Tests the Windows Forms wrapper AxRealSvrOcxTcp while no ActiveX control is created. Its methods
 * are expected to fail with AxHost's invalid-state exception. Its events are driven by advising an
 * AxRealSvrOcxTcpEventMulticaster over the wrapper on an ActiveXEventSource, in the role AxHost
 * takes for a created control, and raising the control's events there. The checks cover the sender
 * handlers receive, where each raised argument lands in the event-args fields, and that a removed
 * handler hears nothing more.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using AxRealSvrOcxTcpLib;
    using RealSvrOcxTcpLib;
    using Stubs;
    using Xunit;

    public class AxRealSvrOcxTcpTests
    {
        private static readonly DateTime LogDate = new DateTime(2026, 12, 14, 8, 30, 5);

        [Fact]
        public void MethodsNeedTheActiveXControlAndAboutBoxIsRegistered()
        {
            using (AxRealSvrOcxTcp control = new AxRealSvrOcxTcp())
            {
                // Each method is expected to check for a live control before calling it, so each
                // throws the same exception here.
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.OpenNetwork(5005));
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.CloseNetwork(5005));
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.SendResponse("127.0.0.1", 5005, "OK"));
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.SendRtLogResponseV1("127.0.0.1", 5005, "OK"));
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.AboutBox());

                // HasAboutBox being true and the trace naming AxRealSvrOcxTcp.AboutBox show that
                // the wrapper registers its AboutBox with AxHost, so ShowAboutBox runs it and it
                // fails on the same missing-control check.
                Assert.True(control.HasAboutBox);
                AxHost.InvalidActiveXStateException shown = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.ShowAboutBox());
                Assert.Contains("AxRealSvrOcxTcp.AboutBox", shown.StackTrace);
            }
        }

        [Fact]
        public void EachRecordReachesTheSubscribersWithTheControlAsSender()
        {
            using (AxRealSvrOcxTcp control = new AxRealSvrOcxTcp())
            {
                ActiveXEventSource source = new ActiveXEventSource(typeof(_DRealSvrOcxTcpEvents));
                int cookie;
                // The multicaster is advised directly as the sink, and raising an event before any
                // handler is added is expected to pass without error.
                source.Advise(new AxRealSvrOcxTcpEventMulticaster(control), out cookie);
                source.Raise("OnReceiveGLogText", "127.0.0.1", 5005, "nobody listens");

                List<object> senders = new List<object>();
                AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogDataEvent data = null;
                AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogDataExtendEvent extend = null;
                AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogTextAndImageEvent textAndImage = null;
                AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogTextEvent text = null;
                // Each handler records its sender, and the assertion below expects the wrapper
                // itself four times rather than the ActiveXEventSource that raised the events.
                control.OnReceiveGLogData += (sender, e) => { senders.Add(sender); data = e; };
                control.OnReceiveGLogDataExtend += (sender, e) => { senders.Add(sender); extend = e; };
                control.OnReceiveGLogTextAndImage += (sender, e) => { senders.Add(sender); textAndImage = e; };
                AxRealSvrOcxTcpLib._DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler onText = (sender, e) => { senders.Add(sender); text = e; };
                control.OnReceiveGLogText += onText;

                source.Raise("OnReceiveGLogData", "127.0.0.2", 5005, 7, 1234, 1, 2, LogDate, "SN-1");
                source.Raise("OnReceiveGLogDataExtend", "127.0.0.1", "127.0.0.2", 5006, 8, 4321, 3, 4, LogDate, "SN-2");
                source.Raise("OnReceiveGLogTextAndImage", "127.0.0.3", 5007, "log text", "image data");
                source.Raise("OnReceiveGLogText", "127.0.0.4", 5008, "text only");

                Assert.Equal(new object[] { control, control, control, control }, senders);
                // Arguments land in order: for OnReceiveGLogData the first raised value goes to
                // astrDeviceIP, the second to anDevicePort, and so on through astrSerialNo.
                Assert.Equal(new object[] { "127.0.0.2", 5005, 7, 1234, 1, 2, LogDate, "SN-1" }, new object[] { data.astrDeviceIP, data.anDevicePort, data.anDeviceID, data.anSEnrollNumber, data.anVerifyMode, data.anInOutMode, data.anLogDate, data.astrSerialNo });
                Assert.Equal(new object[] { "127.0.0.1", "127.0.0.2", 5006, 8, 4321, 3, 4, LogDate, "SN-2" }, new object[] { extend.astrRootIP, extend.astrDeviceIP, extend.anDevicePort, extend.anDeviceID, extend.anSEnrollNumber, extend.anVerifyMode, extend.anInOutMode, extend.anLogDate, extend.astrSerialNo });
                Assert.Equal(new object[] { "127.0.0.3", 5007, "log text", "image data" }, new object[] { textAndImage.astrClientIP, textAndImage.anClientPort, textAndImage.astrLogText, textAndImage.astrLogImage });
                Assert.Equal(new object[] { "127.0.0.4", 5008, "text only" }, new object[] { text.astrClientIP, text.anClientPort, text.astrLogText });

                // After removal the OnReceiveGLogText handler must not run, so text still holds
                // the last record it saw.
                control.OnReceiveGLogText -= onText;
                source.Raise("OnReceiveGLogText", "127.0.0.5", 5009, "after removal");
                Assert.Equal("text only", text.astrLogText);
            }
        }
    }
}

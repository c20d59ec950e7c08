/*
 * Tests the server control's event provider against an ActiveXEventSource that plays the control.
 * Each added handler is expected to advise one sink, with cookies numbered in the order the
 * handlers are added. Raise calls the event method on every sink, and each sink is expected to
 * forward only the event its handler was added for. Removal and Dispose are checked by reading
 * back the remaining cookies.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using RealSvrOcxTcpLib;
    using Stubs;
    using Xunit;

    public class RealSvrOcxTcpEventsTests
    {
        private static readonly DateTime LogDate = new DateTime(2026, 12, 14, 8, 30, 5);

        [Fact]
        public void EachRecordReachesOnlyTheHandlerOfItsKindAndDisposeUnadvisesAll()
        {
            ActiveXEventSource control = new ActiveXEventSource(typeof(_DRealSvrOcxTcpEvents));
            _DRealSvrOcxTcpEvents_Event events = control.Events<_DRealSvrOcxTcpEvents_Event>();
            List<object[]> calls = new List<object[]>();
            events.OnReceiveGLogData += (ip, port, id, enroll, verify, inOut, date, serial) => calls.Add(new object[] { "Data", ip, port, id, enroll, verify, inOut, date, serial });
            events.OnReceiveGLogDataExtend += (root, ip, port, id, enroll, verify, inOut, date, serial) => calls.Add(new object[] { "DataExtend", root, ip, port, id, enroll, verify, inOut, date, serial });
            events.OnReceiveGLogTextAndImage += (ip, port, text, image) => calls.Add(new object[] { "TextAndImage", ip, port, text, image });
            events.OnReceiveGLogText += (ip, port, text) => calls.Add(new object[] { "Text", ip, port, text });
            // One cookie per handler, 1 through 4, in the order the handlers were added.
            Assert.Equal(new[] { 1, 2, 3, 4 }, control.Cookies);

            object[] data = { "127.0.0.2", 5005, 7, 1234, 1, 2, LogDate, "SN-1" };
            object[] extend = { "127.0.0.1", "127.0.0.2", 5006, 8, 4321, 3, 4, LogDate, "SN-2" };
            object[] textAndImage = { "127.0.0.3", 5007, "log text", "image data" };
            object[] textOnly = { "127.0.0.4", 5008, "text only" };
            // Each array goes to Raise's params parameter as the argument list itself, so the
            // event receives its elements rather than one array.
            control.Raise("OnReceiveGLogData", data);
            control.Raise("OnReceiveGLogDataExtend", extend);
            control.Raise("OnReceiveGLogTextAndImage", textAndImage);
            control.Raise("OnReceiveGLogText", textOnly);

            // Four raises each reach all four sinks, sixteen calls in all, yet only four are
            // recorded, because a sink ignores events other than its own.
            Assert.Equal(4, calls.Count);
            Assert.Equal(Tagged("Data", data), calls[0]);
            Assert.Equal(Tagged("DataExtend", extend), calls[1]);
            Assert.Equal(Tagged("TextAndImage", textAndImage), calls[2]);
            Assert.Equal(Tagged("Text", textOnly), calls[3]);

            ((IDisposable)events).Dispose();
            Assert.Empty(control.Cookies);
        }

        [Fact]
        public void RemovingAHandlerUnadvisesOnlyItsOwnSinkOfItsOwnEvent()
        {
            ActiveXEventSource control = new ActiveXEventSource(typeof(_DRealSvrOcxTcpEvents));
            _DRealSvrOcxTcpEvents_Event events = control.Events<_DRealSvrOcxTcpEvents_Event>();
            List<string> calls = new List<string>();
            _DRealSvrOcxTcpEvents_OnReceiveGLogTextEventHandler handler = (ip, port, text) => calls.Add(text);
            events.OnReceiveGLogText += handler;
            events.OnReceiveGLogTextAndImage += (ip, port, text, image) => calls.Add(image);
            // Cookies 1 and 3 are sinks for the same handler, with the image sink as 2 between
            // them.
            events.OnReceiveGLogText += handler;

            events.OnReceiveGLogData -= (ip, port, id, enroll, verify, inOut, date, serial) => { };
            Assert.Equal(new[] { 1, 2, 3 }, control.Cookies);
            // Removing the handler once drops cookie 1, the earlier of its two sinks, and keeps 3.
            events.OnReceiveGLogText -= handler;
            Assert.Equal(new[] { 2, 3 }, control.Cookies);

            control.Raise("OnReceiveGLogText", "127.0.0.1", 5005, "text");
            // Only sink 3 records the text, and the image sink ignores OnReceiveGLogText.
            Assert.Equal(new[] { "text" }, calls);
        }

        /// <summary>
        /// Builds the expected row by putting the kind tag ahead of the raised arguments, the same
        /// shape each handler records.
        /// </summary>
        private static object[] Tagged(string kind, object[] args)
        {
            List<object> tagged = new List<object> { kind };
            tagged.AddRange(args);
            return tagged.ToArray();
        }
    }
}

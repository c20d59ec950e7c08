/*
 * Tests the Click event provider against an ActiveXEventSource that plays the image control. Each
 * test gets the provider through Events, drives Click with Raise and reads the remaining sinks
 * back through Cookies, expecting one cookie per added handler and none once the provider is
 * disposed or finalized.
 */
namespace Tests
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using AXIMAGELib;
    using Stubs;
    using Xunit;

    public class AxImageEventsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with a fresh control
        /// whose cookies count from 1 and an empty call list.
        /// </summary>
        private readonly ActiveXEventSource control = new ActiveXEventSource(typeof(_DAxImageEvents));
        private readonly List<string> calls = new List<string>();

        [Fact]
        public void ClickReachesEveryHandlerUntilItIsRemovedOrDisposed()
        {
            _DAxImageEvents_Event events = this.control.Events<_DAxImageEvents_Event>();
            _DAxImageEvents_ClickEventHandler first = () => this.calls.Add("first");
            events.Click += first;
            events.Click += () => this.calls.Add("second");
            this.control.Raise("Click");
            Assert.Equal(new[] { "first", "second" }, this.calls);

            events.Click -= first;
            // Only cookie 2 remains: the removed handler's sink goes and the other sink keeps its
            // cookie.
            Assert.Equal(new[] { 2 }, this.control.Cookies);
            this.calls.Clear();
            this.control.Raise("Click");
            Assert.Equal(new[] { "second" }, this.calls);

            events.Click += first;
            ((IDisposable)events).Dispose();
            // Dispose unadvises both sinks still held, including the re-added handler's sink,
            // cookie 3.
            Assert.Empty(this.control.Cookies);
        }

        [Fact]
        public void HandlerAddedTwiceIsRemovedTwiceAndUnknownOneChangesNothing()
        {
            _DAxImageEvents_Event events = this.control.Events<_DAxImageEvents_Event>();
            _DAxImageEvents_ClickEventHandler handler = () => this.calls.Add("handler");
            events.Click += handler;
            events.Click += handler;
            events.Click -= () => this.calls.Add("never added");
            // The same delegate added twice gets two sinks, cookies 1 and 2, and removing a
            // delegate never added leaves both.
            Assert.Equal(new[] { 1, 2 }, this.control.Cookies);

            events.Click -= handler;
            this.control.Raise("Click");
            Assert.Equal(new[] { "handler" }, this.calls);

            // The last sink goes: after its Unadvise the provider releases the connection point
            // as a COM object, which the managed stand-in is not.
            Assert.Throws<ArgumentException>(() => events.Click -= handler);
            Assert.Empty(this.control.Cookies);
        }

        [Fact]
        public void ProviderNobodyDisposesUnadvisesItsSinksWhenCollected()
        {
            // The helper holds the provider's only reference in its own frame, so once it returns
            // nothing keeps the provider alive and the collection below can finalize it, which
            // unadvises its sink.
            this.AddClickAndDropTheProvider();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Empty(this.control.Cookies);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddClickAndDropTheProvider()
        {
            this.control.Events<_DAxImageEvents_Event>().Click += () => this.calls.Add("click");
        }
    }
}

/*
 * Runs the event provider against the stub control. Each test gets a fresh control and provider,
 * subscribes handlers and has the control fire events by DispId. It then checks which handlers
 * ran, what the ref strings came back as and the control's connection point reference count.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using RenviTo.Stubs;
using Xunit;

namespace RenviTo.Tests
{
    public class EventProviderTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so no sinks or references carry over between
        /// tests.
        /// </summary>
        readonly DXSPDFComSDKEpUD control = new DXSPDFComSDKEpUD();
        readonly _DXSPDFComSDKEpUDEvents_Event events;

        public EventProviderTests()
        {
            events = DXSPDFComSDKEpUD.EventsOf(control);
        }

        [Fact]
        public void HandlersReceiveTheirOwnEventsAndHandValuesBack()
        {
            var seen = new List<string>();
            _DXSPDFComSDKEpUDEvents_AfterOpenFileEventHandler opened = () => seen.Add("open");
            events.AfterOpenFile += opened;
            // Adding the same handler twice advises two sinks, so firing AfterOpenFile records
            // "open" twice.
            events.AfterOpenFile += opened;
            events.AfterCloseFile += () => seen.Add("close");
            events.Ep_AfterAddComment += text => seen.Add("add " + text);
            events.Ep_AfterDelComment += text => seen.Add("del " + text);
            events.AfterHyperlinkClicked += (ref string value) => value += "/a";
            events.Ep_AfterHyperlinkClicked += (ref string value) => value += "/b";
            events.AfterSignPDF_Param += (ref string value) => value += "/c";

            control.Fire(1);
            control.Fire(5030, "x");
            control.Fire(5031, "y");

            // "close" is missing because no AfterCloseFile was fired, even though its handler was
            // subscribed.
            Assert.Equal(new[] { "open", "open", "add x", "del y" }, seen);
            // Each ref handler appends its suffix to the value given to Fire, and Fire returns the
            // argument array as the sink left it, so "l" becomes "l/a".
            Assert.Equal("l/a", control.Fire(6014, "l")[0]);
            Assert.Equal("l/b", control.Fire(6015, "l")[0]);
            Assert.Equal("p/c", control.Fire(3000, "p")[0]);
        }

        [Fact]
        public void RemoveTakesOneSubscriptionAndTheLastReleasesTheConnectionPoint()
        {
            int opened = 0, shown = 0;
            _DXSPDFComSDKEpUDEvents_AfterOpenFileEventHandler open = () => opened++;
            _DXSPDFComSDKEpUDEvents_AfterShowEventHandler show = () => shown++;
            events.AfterOpenFile += open;
            events.AfterOpenFile += open;
            events.AfterShow += show;

            events.AfterOpenFile -= open;
            // A new lambda is a different delegate from show, so this removes nothing and show
            // still runs.
            events.AfterShow -= () => shown++;
            control.Fire(1);
            control.Fire(12);
            Assert.Equal(1, opened);
            Assert.Equal(1, shown);
            // One AfterOpenFile sink and the AfterShow sink remain, so the connection point is
            // still held.
            Assert.NotEqual(0, control.References);

            events.AfterOpenFile -= open;
            events.AfterShow -= show;
            Assert.Equal(0, control.References);
            // Removing once more after everything is gone must not throw.
            events.AfterShow -= show;
            control.Fire(1);
            control.Fire(12);
            Assert.Equal(1, opened);
            Assert.Equal(1, shown);

            // Adding after the last removal connects again, so the handler runs on the next fire.
            events.AfterShow += show;
            control.Fire(12);
            Assert.Equal(2, shown);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkAndReleasesTheConnectionPoint()
        {
            int calls = 0;
            events.AfterOpenFile += () => calls++;
            events.Ep_AfterAddComment += text => calls++;

            ((IDisposable)events).Dispose();
            control.Fire(1);
            control.Fire(5030, "x");
            Assert.Equal(0, calls);
            Assert.Equal(0, control.References);

            events.AfterOpenFile += () => calls++;
            control.Fire(1);
            Assert.Equal(1, calls);
        }

        [Fact]
        public void AControlThatCannotConnectFailsAndTheNextAddTriesAgain()
        {
            // For a plain object the provider's constructor throws InvalidCastException, and
            // Activator.CreateInstance wraps that in a TargetInvocationException.
            var notAContainer = Assert.Throws<TargetInvocationException>(() => DXSPDFComSDKEpUD.EventsOf(new object()));
            Assert.IsType<InvalidCastException>(notAContainer.InnerException);

            int opened = 0;
            control.Events = Guid.Empty;
            // With the control's Events set to another IID, FindConnectionPoint throws, and the
            // COMException reaches the caller of the add with the stub's CONNECT_E_NOCONNECTION
            // code.
            var noConnectionPoint = Assert.Throws<COMException>(() => events.AfterOpenFile += () => opened++);
            Assert.Equal(unchecked((int)0x80040200), noConnectionPoint.ErrorCode);

            control.Events = typeof(_DXSPDFComSDKEpUDEvents).GUID;
            events.AfterOpenFile += () => opened++;
            control.Fire(1);
            Assert.Equal(1, opened);
        }
    }
}

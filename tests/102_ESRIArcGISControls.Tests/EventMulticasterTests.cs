/*
 * Drives the page layout control's multicaster directly, in place of the native control, and
 * checks what reaches the host's .NET events. The tests check that the host is the sender, that
 * each argument is copied into the event object, and that ref values set by handlers are written
 * back.
 */
using ESRI.ArcGIS.Controls;
using Xunit;

namespace ESRI.ArcGIS.Controls.Tests
{
    public class EventMulticasterTests
    {
        // The native control calls the multicaster; it hands each event to the host's .NET event.
        [Fact]
        public void NativeMouseDownReachesHostEventWithItsArguments()
        {
            var host = new AxPageLayoutControl();
            var multicaster = new AxPageLayoutControlEventMulticaster(host);
            object sender = null;
            IPageLayoutControlEvents_OnMouseDownEvent args = null;
            host.OnMouseDown += (s, e) => { sender = s; args = e; };

            // The six arguments are given distinct values so each can be matched to one field of
            // the event object.
            multicaster.OnMouseDown(1, 2, 30, 40, 5.5, 6.5);

            Assert.Same(host, sender);
            Assert.Equal(1, args.button);
            Assert.Equal(2, args.shift);
            Assert.Equal(30, args.x);
            Assert.Equal(40, args.y);
            Assert.Equal(5.5, args.pageX);
            Assert.Equal(6.5, args.pageY);
        }

        [Fact]
        public void OleDropHandsTheHandlersEffectBackToTheNativeCaller()
        {
            var host = new AxPageLayoutControl();
            var multicaster = new AxPageLayoutControlEventMulticaster(host);
            host.OnOleDrop += (s, e) => e.effect = 7;
            int effect = 1;

            // effect is passed by ref; the handler's assignment on the event object must come back
            // through it.
            multicaster.OnOleDrop(default(esriControlsDropAction), null, ref effect, 0, 0, 10, 20);

            Assert.Equal(7, effect);
        }

        [Fact]
        public void EventWithoutHandlerIsDropped()
        {
            var host = new AxPageLayoutControl();
            var multicaster = new AxPageLayoutControlEventMulticaster(host);
            int effect = 3;

            // With no handler attached, both calls must neither throw nor change effect.
            multicaster.OnOleDrop(default(esriControlsDropAction), null, ref effect, 0, 0, 0, 0);
            multicaster.OnFocusMapChanged();

            Assert.Equal(3, effect);
        }
    }
}

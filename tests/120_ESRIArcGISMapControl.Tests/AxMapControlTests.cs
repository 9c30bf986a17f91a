/*
 * Checks how AxMapControl passes events from its multicaster to .NET handlers, and how it guards
 * its members before its ActiveX exists. The first two tests call the multicaster's event methods
 * directly and read what the host's handler saw or set. The third touches members on a bare host.
 */
using System;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.MapControl;
using Xunit;

namespace ESRI.ArcGIS.MapControl.Tests
{
    public class AxMapControlTests
    {
        // The native control calls the multicaster; it hands each event to the host's .NET event.
        [Fact]
        public void NativeMouseDownReachesHostEventWithItsArguments()
        {
            var host = new AxMapControl();
            // The multicaster is built around this host, so its calls raise this host's events.
            var multicaster = new AxMapControlEventMulticaster(host);
            object sender = null;
            IMapControlEvents2_OnMouseDownEvent args = null;
            // The handler keeps sender and arguments so the asserts can check them after the call
            // returns.
            host.OnMouseDown += (s, e) => { sender = s; args = e; };

            // Button 1, x 30 and mapY 6.5 sit in the first, third and sixth places, so each must
            // land in its own field.
            multicaster.OnMouseDown(1, 2, 30, 40, 5.5, 6.5);

            Assert.Same(host, sender);
            Assert.Equal(1, args.button);
            Assert.Equal(30, args.x);
            Assert.Equal(6.5, args.mapY);
        }

        [Fact]
        public void OleDropHandsTheHandlersEffectBackToTheNativeCaller()
        {
            var host = new AxMapControl();
            var multicaster = new AxMapControlEventMulticaster(host);
            host.OnOleDrop += (s, e) => e.effect = 7;
            int effect = 1;

            // The effect starts at 1 and is passed by ref, so reading 7 afterwards shows the
            // handler's value was copied back to the caller.
            multicaster.OnOleDrop(default(esriControlsDropAction), null, ref effect, 0, 0, 10, 20);

            Assert.Equal(7, effect);
        }

        // Until the ActiveX exists every member refuses with InvalidActiveXStateException.
        [Fact]
        public void MembersRefuseWhileTheActiveXIsNotCreated()
        {
            var host = new AxMapControl();

            // Both a property read and a method call are tried.
            Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => host.Map);
            Assert.Throws<System.Windows.Forms.AxHost.InvalidActiveXStateException>(() => host.ClearLayers());
        }
    }
}

using System;
using System.Windows.Forms;
using ESRI.ArcGIS.ReaderControl;
using Xunit;

namespace ReaderControl.Tests
{
    public class AxReaderControlTests
    {
        // The form creates the wrapper with new AxReaderControl(); the native control itself is only
        // created with the window handle, which needs ActiveX. The wrapper's own part runs: its guards
        // while nothing is attached, and the event sink that the connection point would call.
        [Fact]
        public void WrapperForwardsControlEventsToHandlersAndGuardsWhileNotAttached()
        {
            var control = new AxReaderControl();

            Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.DocumentFilename);

            object sender = null;
            string seenAction = null;
            control.OnAction += (s, e) => { sender = s; seenAction = e.action; e.enableAction = false; };

            // The sink is the object CreateSink hands to the connection point for IARControlEvents.
            var sinkType = typeof(AxReaderControl).Assembly.GetType("ESRI.ArcGIS.ReaderControl.AxReaderControlEventMulticaster");
            var sink = (IARControlEvents)Activator.CreateInstance(sinkType, new object[] { control });

            bool enable = true;
            sink.OnAction("ZoomIn", ref enable);

            Assert.Same(control, sender);
            Assert.Equal("ZoomIn", seenAction);
            Assert.False(enable);
        }
    }
}

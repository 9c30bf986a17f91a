using System;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Desktop.Framework;
using Xunit;

namespace DesktopFramework.Tests
{
    public class WrapperMapTests
    {
        private class HostButton : Button
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static unsafe void AttachShortLived(IUnknown* native)
        {
            new HostButton().Attach(native);
        }

        [Fact]
        public unsafe void HostPointerFindsItsWrapperUntilTheWrapperIsCollected()
        {
            long nativeA = 0, nativeB = 0;
            IUnknown* a = (IUnknown*)&nativeA;
            IUnknown* b = (IUnknown*)&nativeB;

            HostButton button = new HostButton();
            button.Attach(a);
            Assert.Same(button, WrapperMap.GetPlugin(a, false));

            // The map holds wrappers weakly: once a wrapper is gone its pointer finds nothing.
            AttachShortLived(b);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            Assert.Null(WrapperMap.GetPlugin(b, false));

            // The host destroying the component disposes and detaches the wrapper.
            button.InternalOnDestroy();
            Assert.True(button.IsDisposed);
            GC.KeepAlive(button);
        }
    }
}

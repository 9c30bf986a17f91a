/*
 * Exercises the Desktop threading wrappers from the dadfcore assembly: ThreadPool callbacks on
 * execute and update, Dispose releasing native pointers, per-thread values on WorkerThread, and
 * the GUI thread check outside Windows.
 */
extern alias dadfcore;

using System;
using System.Threading;
using dadfcore::ESRI.ArcGIS.Desktop.Threading;
using Xunit;

namespace DesktopFramework.Tests
{
    public class ThreadPoolTests
    {
        [Fact]
        public unsafe void PoolCallbacksSeeOneRequestPerNativeRequest()
        {
            Request worked = null;
            Request updated = null;
            // ThreadPool is qualified with dadfcore:: because System.Threading, also imported, has
            // its own ThreadPool.
            dadfcore::ESRI.ArcGIS.Desktop.Threading.ThreadPool pool = new dadfcore::ESRI.ArcGIS.Desktop.Threading.ThreadPool(
                r => { worked = r; return "result"; },
                r => { updated = r; });

            long nativeRequest = 0;
            // The pointer is the address of a zeroed local, so it is valid only while this method
            // runs.
            dadfcore::jalnoLor.IRequest* p = (dadfcore::jalnoLor.IRequest*)&nativeRequest;
            Assert.Equal(0, pool.OnExecute(p));
            Assert.Equal(0, pool.OnUpdate(p));

            Assert.NotNull(worked);
            Assert.Same(worked, updated);
            // The work callback's return value comes back as the request's AsyncState, and the
            // update callback received the very same Request.
            Assert.Equal("result", worked.AsyncState);

            Assert.False(worked.Canceled);
            worked.Cancel();
            Assert.True(worked.Canceled);
        }

        [Fact]
        public unsafe void DisposeLetsGoOfTheNativeWorkerAndPool()
        {
            long nativeWorker = 0, nativePool = 0;
            WorkerThread worker = new WorkerThread();
            worker._nativePtr = (dadfcore::jalnoLor.IWorkerThread*)&nativeWorker;
            dadfcore::ESRI.ArcGIS.Desktop.Threading.ThreadPool pool = new dadfcore::ESRI.ArcGIS.Desktop.Threading.ThreadPool(null, null);
            pool._nativePtr = (dadfcore::jalnoLor.IThreadPool*)&nativePool;

            worker.Dispose();
            pool.Dispose();

            // The getters are compared with == null, since pointers cannot be passed to
            // Assert.Null.
            Assert.True(worker.GetNativeWorker() == null);
            Assert.True(pool.GetNativeThreadPool() == null);
        }

        [Fact]
        public void ThreadLocalValuesBelongToTheirThread()
        {
            WorkerThread.SetThreadLocalValue("layer", 42);
            // Because the value starts as unset, a null result proves that the other thread ran
            // the lookup and found nothing.
            object seenElsewhere = "unset";
            Thread other = new Thread(() => seenElsewhere = WorkerThread.GetThreadLocalValue("layer"));
            other.Start();
            other.Join();

            Assert.Equal(42, WorkerThread.GetThreadLocalValue("layer"));
            Assert.Null(seenElsewhere);
        }

        [Fact]
        public void GuiThreadCheckNeedsTheWindowsKernel()
        {
            // The check asks kernel32 for the thread id; Mono on Linux has no such entry point.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                // On Windows the test asserts nothing.
                Assert.Throws<EntryPointNotFoundException>(() => ThreadingServices.IsGUIThread());
            }
        }
    }
}

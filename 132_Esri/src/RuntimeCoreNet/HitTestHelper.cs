using Esri.ArcGISRuntime.Internal;
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace RuntimeCoreNet
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct LabelClassChange
    {
        public AttributeLabelClassChangeType Change { get; set; }
        public Esri.ArcGISRuntime.Layers.AttributeLabelClass AttributeLabelClass { get; set; }
    }

    /// <summary>
    /// Runs native hit tests and turns the callback into a task.
    /// </summary>
    internal class HitTestHelper
    {
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "HittableHitTest")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool HittableHitTest(IntPtr pLayer, Double left, Double top, Double right, Double bottom, Int32 maxHits, HitTestComplete callback, out IntPtr hitTest);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "Hittable3DHitTest")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool Hittable3DHitTest(
            IntPtr pNativeScene,
            IntPtr pLayer, 
            Double top, 
            Double left, 
            Double right, 
            Double bottom, 
            Int32 maxHits, 
            HitTestComplete callback, 
            out IntPtr hitTest);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "HitTestRequestCancel")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool HitTestRequestCancel(IntPtr pHitTestRequest);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "HitTestRequestGetResults")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool HitTestRequestGetResults(IntPtr pHitTestRequest, out NativeByteBuffer hitResults);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "HitTestRequestRelease")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal extern static bool HitTestRequestRelease(IntPtr pHitTestRequest);

        public HitTestHelper()
        {
        }

        /// <summary>
        /// Asynchronously hittests a layer at the desired coordinates.
        /// </summary>
        /// <param name="coreLayer">The CoreLayer instance for which the specified hit test operation should be performed.</param>
        /// <param name="coreBase">The CoreView instance for the view for the specified hit test operation should be performed.</param>
        /// <param name="scaleFactor">The scale factor to apply to the left, top, right and bottom values.</param>
        /// <param name="left">The left boundary in device independent pixels.</param>
        /// <param name="top">The top boundary in device independent pixels.</param>
        /// <param name="right">The right boundary in device independent pixels.</param>
        /// <param name="bottom">The bottom boundary in device independent pixels.</param>
        /// <param name="maxHits">The maximum number of hits to return.</param>
        /// <param name="cancellationToken">A CancellationToken which can be used to cancel the operation. If the cancellationToken is cancelled before this task completes, then the resulting task will be cancelled.</param>
        /// <returns>A task whose result holds the hit results.</returns>
        public static Task<long[]> HitTestAsync(CoreLayer coreLayer, CoreViewBase coreBase, Double scaleFactor, Double left, Double top, Double right, Double bottom, Int32 maxHits, CancellationToken cancellationToken)
        {
            // Set only by the native call's out parameter; a cancellation raised before that is
            // ignored because the handle is still zero.
            IntPtr m_hitTestRequest = IntPtr.Zero;
            TaskCompletionSource<long[]> ResultsTCS = new TaskCompletionSource<long[]>();
            bool wasCancelled = false;

            cancellationToken.Register(() =>
            {
                if (m_hitTestRequest == IntPtr.Zero) { return; }
                // The flag is set before the native cancel, and the completion callback reads
                // it to choose between a cancelled task and results.
                wasCancelled = true;
                Interop.HandleException(HitTestRequestCancel(m_hitTestRequest));
            });

            HitTestComplete onHitTest = null;
            onHitTest = () =>
            {
                if (wasCancelled)
                {
                    ResultsTCS.TrySetCanceled();
                }
                else
                {
                    try
                    {
                        NativeByteBuffer hitResults;
                        Interop.HandleException(HitTestRequestGetResults(m_hitTestRequest, out hitResults));
                        long[] longs = hitResults.GetLongs();
                        ResultsTCS.TrySetResult(longs);
                    }
                    catch (Exception ex)
                    {
                        ResultsTCS.TrySetException(ex);
                    }
                }
                // The native request is released on every completion path, then the handle is
                // zeroed so a later cancel does nothing.
                HitTestRequestRelease(m_hitTestRequest);
                m_hitTestRequest = IntPtr.Zero;
            };
            // Pins the delegate so the garbage collector cannot collect it while native code holds
            // the callback; it is freed once the task finishes.
            GCHandle handleToLambda = GCHandle.Alloc(onHitTest);

            ResultsTCS = new TaskCompletionSource<long[]>();
            // Only an exact CoreScene uses the 3D entry point, which also takes the scene pointer;
            // a subclass goes to the 2D one.
            if(coreBase.GetType() == typeof(RuntimeCoreNet.CoreScene))
            {
                // Coordinates are scaled from device independent pixels to native units by
                // scaleFactor; for example, left 10 at factor 1.5 sends 15.
                Interop.HandleException(Hittable3DHitTest(
                    ((RuntimeCoreNet.CoreScene)coreBase).get_scene_ptr(), 
                    coreLayer.m_NativeLayer, left * scaleFactor, top * scaleFactor, right * scaleFactor, bottom * scaleFactor, maxHits, onHitTest, out m_hitTestRequest));
            }
            else
            {
                Interop.HandleException(HittableHitTest(coreLayer.m_NativeLayer, left * scaleFactor, top * scaleFactor, right * scaleFactor, bottom * scaleFactor, maxHits, onHitTest, out m_hitTestRequest));
            }
            ResultsTCS.Task.ContinueWith((ignore) =>
            {
                handleToLambda.Free();
            });

            return ResultsTCS.Task;
        }
    }
}

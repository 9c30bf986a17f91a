using Esri.ArcGISRuntime.Geometry;
using System;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Internal;
using System.Windows;
using RuntimeCoreNet;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Animation callback wrapper class.
    /// </summary>
    internal class AnimationCallbackHandler : IAnimationCompletionCallback
    {
        /// <summary>
        /// Private field that tracks the scene view.
        /// </summary>
        private WeakReference m_viewBaseRef;

        /// <summary>
        /// Initializes a new instance of the <see cref="AnimationCallbackHandler"/> class.
        /// </summary>
        /// <param name="sceneView">The scene view.</param>
        public AnimationCallbackHandler(SceneView sceneView)
        {
            // A weak reference, so the native callback does not keep the scene view alive.
            m_viewBaseRef = new WeakReference(sceneView);
        }

        /// <summary>
        /// Called by the proxy when the navigation animation has completed.
        /// </summary>
        void IAnimationCompletionCallback.animation_complete()
        {
            // The pending navigation task completes with true here and with false on cancel. The
            // IsCompleted check avoids calling SetResult on a finished task, which throws, and the
            // field is cleared in both cases.
            var sceneView = m_viewBaseRef.Target as SceneView;
            if (sceneView == null)
                return;
            if(sceneView.m_currentNavigationTask != null &&!sceneView.m_currentNavigationTask.Task.IsCompleted)
                sceneView.m_currentNavigationTask.SetResult(true);
            sceneView.m_currentNavigationTask = null;
        }

        /// <summary>
        /// Called by the proxy when the navigation animation has been canceled.
        /// </summary>
        void IAnimationCompletionCallback.animation_canceled()
        {
            // Cancellation completes the task normally with false rather than faulting or
            // cancelling it.
            var sceneView = m_viewBaseRef.Target as SceneView;
            if (sceneView == null)
                return;
            if (sceneView.m_currentNavigationTask != null && !sceneView.m_currentNavigationTask.Task.IsCompleted)
                sceneView.m_currentNavigationTask.SetResult(false);
            sceneView.m_currentNavigationTask = null;
        }
    }
}

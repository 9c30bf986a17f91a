using System;
using System.Windows.Threading;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// WPF <see cref="Dispatcher"/> utility methods
    /// </summary>
    internal static class DispatcherExtensions
    {
        /// <summary>
        /// Runs an action on the UI Thread.
        /// </summary>
        /// <param name="dispatcher">The WPF <see cref="Dispatcher"/> on which to invoke the action delegate method.</param>
        /// <param name="action">The action method to invoke via the dispatcher.</param>
        /// <param name="highPriority">True if the delegate should be invoked with Send priority.</param>
        public static void RunAsyncAction(this Dispatcher dispatcher, Action action, bool highPriority = false)
        {
            // Send is the highest dispatcher priority; either way the call returns without waiting
            // for the action.
            if (highPriority)
                dispatcher.BeginInvoke(action, DispatcherPriority.Send);
            else
                dispatcher.BeginInvoke(action);
        }
    }
}

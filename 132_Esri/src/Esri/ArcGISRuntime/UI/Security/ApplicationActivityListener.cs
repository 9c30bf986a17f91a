/*
 * Keeps a weak reference to the Android activity most recently passed to the created, paused or
 * resumed callbacks, or set directly. Readers get it through the Activity property. The started,
 * stopped, destroyed and save-state callbacks leave it unchanged.
 */
namespace Esri.ArcGISRuntime.UI.Security
{
    using Android.App;
    using Android.OS;
    using System;

    /// <summary>
    ///     Tracks the application's current activity through its lifecycle callbacks.
    /// </summary>
    internal sealed class ApplicationActivityListener : Java.Lang.Object, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// A weak reference does not keep a discarded activity alive. It starts empty, so Activity
        /// returns null until a callback or the setter fills it.
        /// </summary>
        private WeakReference<Activity> _activity = new WeakReference<Activity>(null);

        public Activity Activity
        {
            get
            {
                // This fails when nothing is set or the activity was collected.
                if (!_activity.TryGetTarget(out var result))
                {
                    return null;
                }

                return result;
            }

            set => _activity.SetTarget(value);
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            _activity.SetTarget(activity);
        }

        /// <summary>
        /// The reference is not cleared here, so a destroyed activity can still be returned until
        /// it is replaced or collected.
        /// </summary>
        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
            _activity.SetTarget(activity);
        }

        public void OnActivityResumed(Activity activity)
        {
            _activity.SetTarget(activity);
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
        }

        public void OnActivityStopped(Activity activity)
        {
        }
    }
}

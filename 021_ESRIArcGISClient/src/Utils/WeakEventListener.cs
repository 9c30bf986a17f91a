using System;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Forwards an event to an instance without the event source keeping the instance alive: the
    /// instance is held weakly, and once it is collected the next event detaches the listener.
    /// </summary>
    internal class WeakEventListener<TInstance, TSource, TEventArgs> where TInstance : class
    {
        private readonly WeakReference weakInstance;

        public WeakEventListener(TInstance instance)
        {
            if (instance == null) throw new ArgumentNullException("instance");
            weakInstance = new WeakReference(instance);
        }

        /// <summary>Gets or sets the call made on the instance for each event.</summary>
        public Action<TInstance, TSource, TEventArgs> OnEventAction { get; set; }

        /// <summary>Gets or sets the call that unsubscribes this listener from the source.</summary>
        public Action<WeakEventListener<TInstance, TSource, TEventArgs>> OnDetachAction { get; set; }

        /// <summary>
        /// The handler to subscribe to the event.
        /// </summary>
        public void OnEvent(TSource source, TEventArgs eventArgs)
        {
            var target = (TInstance)weakInstance.Target;
            if (target != null)
            {
                if (OnEventAction != null) OnEventAction(target, source, eventArgs);
            }
            else
                Detach();
        }

        /// <summary>
        /// Unsubscribes the listener.
        /// </summary>
        public void Detach()
        {
            if (OnDetachAction != null)
            {
                OnDetachAction(this);
                OnDetachAction = null;
            }
        }
    }
}

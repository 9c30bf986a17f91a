using System;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// An event handler for plain EventHandler events that holds its owner weakly, so the object
    /// raising the event does not keep the owner alive; once the owner is collected the next
    /// event detaches the handler. Written from its callers (FeatureLayer, GraphicsLayer,
    /// RasterLayer on their renderer's Changed event).
    /// </summary>
    internal sealed class WeakEventListener<TInstance> where TInstance : class
    {
        private readonly WeakReference<TInstance> _weakInstance;

        public WeakEventListener(TInstance instance)
        {
            if (instance == null)
                throw new ArgumentNullException("instance");
            _weakInstance = new WeakReference<TInstance>(instance);
        }

        public Action<TInstance> OnEventAction { get; set; }

        public Action<WeakEventListener<TInstance>> OnDetachAction { get; set; }

        public void OnEvent()
        {
            TInstance instance;
            if (_weakInstance.TryGetTarget(out instance))
            {
                var action = OnEventAction;
                if (action != null)
                    action(instance);
            }
            else
            {
                Detach();
            }
        }

        public void Detach()
        {
            var detach = OnDetachAction;
            OnDetachAction = null;
            if (detach != null)
                detach(this);
        }
    }
}

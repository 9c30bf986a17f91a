/*
 * Base for one step of collecting a feature. StartCollection stores the feature and calls the
 * CollectionStarted hook. A subclass reports the end of its step through OnCompleted, which raises
 * Completed with a canceled flag. Subclasses set the display values and flags, and Reset clears
 * Modified and CanFinish.
 */
using System;
using System.Windows.Media;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.CollectFeatures
{
    // Base class for the steps used to collect a feature (attributes, geometry, ...).
    internal abstract class FeatureCollectionMethod
    {
        /// <summary>
        /// This is a public delegate field, not an event, so outside code can assign or invoke it
        /// directly.
        /// </summary>
        public EventHandler<CanceledEventArgs> Completed;

        public FeatureCollectionMethod()
        {
        }

        public abstract void Update(Feature feature);

        public string Name { get; protected set; }

        public string Description { get; protected set; }

        public ImageSource ImageSource { get; protected set; }

        public bool CanFinish { get; protected set; }

        public bool Modified { get; protected set; }

        public Feature Feature { get; protected set; }

        public virtual void Reset()
        {
            this.Modified = false;
            this.CanFinish = false;
        }

        public void StartCollection(Feature feature)
        {
            // Null is rejected here, so CollectionStarted overrides can use Feature without
            // checking.
            if (feature == null)
                throw new ArgumentNullException("feature");

            this.Feature = feature;
            CollectionStarted();
        }

        protected virtual void CollectionStarted()
        {
        }

        protected virtual void OnCompleted(CanceledEventArgs args)
        {
            // Copied to a local first, so a handler removed between the null check and the call
            // cannot cause a null invocation.
            EventHandler<CanceledEventArgs> handler = Completed;
            if (handler != null)
                handler(this, args);
        }
    }
}

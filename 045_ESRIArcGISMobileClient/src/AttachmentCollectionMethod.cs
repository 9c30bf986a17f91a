/*
 * Defines the base for one way of collecting an attachment for a feature. A subclass implements
 * AttachmentCollectionStart and reports progress by calling the protected On... methods, which
 * raise the matching events; the completed event carries a status. Name, Description and Feature
 * can be set only by subclasses.
 */
using System;

namespace ESRI.ArcGIS.Mobile.Client
{
    public abstract class AttachmentCollectionMethod
    {
        protected AttachmentCollectionMethod()
        {
        }

        public abstract void AttachmentCollectionStart(Feature feature);

        public event EventHandler<EventArgs> AttachmentCollectionStarted;

        public event EventHandler<AttachmentCollectionCompletedEventArgs> AttachmentCollectionCompleted;

        protected virtual void OnAttachmentCollectionStarted()
        {
            // The handler is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot cause a null invocation.
            EventHandler<EventArgs> handler = AttachmentCollectionStarted;
            if (handler != null)
            {
                handler(this, new EventArgs());
            }
        }

        protected virtual void OnAttachmentCollectionCompleted(AttachmentCollectionCompletedStatus status)
        {
            EventHandler<AttachmentCollectionCompletedEventArgs> handler = AttachmentCollectionCompleted;
            if (handler != null)
            {
                handler(this, new AttachmentCollectionCompletedEventArgs(status));
            }
        }

        public string Name { get; protected set; }

        public string Description { get; protected set; }

        public Feature Feature { get; protected set; }
    }
}

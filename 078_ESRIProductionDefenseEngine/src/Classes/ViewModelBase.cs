/*
 * Abstract base for view models that raises PropertyChanged for a named property and routes
 * Dispose to an overridable OnDispose hook.
 */
using System;
using System.ComponentModel;

namespace ESRI.Production.Defense.Engine.Classes
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        protected ViewModelBase()
        {

        }

        public virtual string DisplayName { get; protected set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void NotifyPropertyChanged(String propertyName)
        {
            // With no subscribers the event is null and the notification is skipped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Dispose only calls OnDispose, which does nothing here; subclasses release their
        /// resources there.
        /// </summary>
        public void Dispose()
        {
            this.OnDispose();
        }

        protected virtual void OnDispose()
        {

        }

    }
}

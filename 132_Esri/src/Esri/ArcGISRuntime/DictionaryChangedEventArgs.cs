using System;
using System.Collections.Specialized;

namespace Esri.ArcGISRuntime
{
    /// <summary>
    /// Event argument that exposes the the original and new value 
    /// of a key in an observable dictionary.
    /// </summary>
    /// <typeparam name="K">The type of the key</typeparam>
    /// <typeparam name="V">The type of the value</typeparam>
    public sealed class DictionaryChangedEventArgs<K, V> : EventArgs
    {
        /// <summary>
        /// Gets the action used for the change.
        /// </summary>
        public NotifyCollectionChangedAction Action
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the key the event relates to.
        /// </summary>
        public K Key
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the old value before the change.
        /// </summary>
        public V OldValue
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the new value after the change.
        /// </summary>   
        public V NewValue
        {
            get;
            private set;
        }

        /// <summary>
        /// Only code inside this assembly can create these arguments, so callers outside it always
        /// receive them and never construct them; the setters are private, so each instance keeps
        /// the values it was given.
        /// </summary>
        internal DictionaryChangedEventArgs(NotifyCollectionChangedAction action, K key, V oldValue, V newValue)
        {
            Action = action;
            Key = key;
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}

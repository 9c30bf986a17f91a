using System;
using System.Collections.Specialized;

namespace ESRI.ArcGIS.Client.Graphics
{
    /// <summary>
    /// Describes one change of an observable dictionary: the key, the old and the new value, and
    /// whether the entry was added, replaced or removed.
    /// </summary>
    public sealed class DictionaryChangedEventArgs : EventArgs
    {
        internal DictionaryChangedEventArgs(NotifyCollectionChangedAction action, string key, object oldValue, object newValue)
        {
            Action = action;
            Key = key;
            OldValue = oldValue;
            NewValue = newValue;
        }

        /// <summary>
        /// Gets the kind of change (Add, Replace, Remove or Reset).
        /// </summary>
        public NotifyCollectionChangedAction Action { get; private set; }

        /// <summary>
        /// Gets the key that changed (null for Reset).
        /// </summary>
        public string Key { get; private set; }

        /// <summary>
        /// Gets the value before the change.
        /// </summary>
        public object OldValue { get; private set; }

        /// <summary>
        /// Gets the value after the change.
        /// </summary>
        public object NewValue { get; private set; }
    }
}

/*
 * Watches a graph of objects that raise property change notifications and reports any change
 * inside it as one event that carries the path from the outermost object down to the change. A
 * PropertyChangedObserver subscribes to one object and builds a child observer for each public
 * property that holds either a single notifying object or a generic collection of them: a nested
 * PropertyChangedObserver for the first, a CollectionChangedObserver for the second, which in turn
 * observes each item. Events bubble upward, and each level inserts its own name and value at the
 * front of one shared list. Reassigning a property or changing a collection releases the old child
 * observers before new ones are built. Release must be called to unhook handlers from the observed
 * objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace ESRI.ArcGIS.Client.WebMap
{
    internal sealed class PropertyChangedObserver
    {
        /// <summary>
        /// Child observers for properties holding a single notifying object, keyed by property
        /// name; at most one per name, since Add throws on a duplicate key.
        /// </summary>
        private readonly IDictionary<string, PropertyChangedObserver> _propertyObserverDict =
            new Dictionary<string, PropertyChangedObserver>();

        /// <summary>
        /// Child observers for collection-valued properties, keyed by property name.
        /// </summary>
        private readonly IDictionary<string, CollectionChangedObserver> _collectionObserverDict = new Dictionary<string, CollectionChangedObserver>();

        /// <summary>
        /// Filled once in the constructor from the runtime type and never changed afterwards; it
        /// decides which property changes rebuild a child observer.
        /// </summary>
        private readonly IList<PropertyInfo> _propertiesToObserve = new List<PropertyInfo>();

        /// <summary>
        /// Name this observer reports to its parent; collection items reuse the collection's
        /// property name.
        /// </summary>
        public string PropertyName { get; private set; }

        public event EventHandler<NestedPropertyChangedEventArgs> NestedPropertyChanged;

        /// <summary>
        /// Set to null by Release.
        /// </summary>
        public INotifyPropertyChanged Value { get; private set; }

        /// <summary>
        /// Subscribes before scanning, and scans the runtime type of the object rather than the
        /// declared type.
        /// </summary>
        public PropertyChangedObserver(string propertyName, INotifyPropertyChanged toObserve)
        {
            PropertyName = propertyName;
            Value = toObserve;

            toObserve.PropertyChanged += OnPropertyChanged;

            Type type = toObserve.GetType();
            var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (PropertyInfo propertyInfo in properties)
            {
                Type propertyInfoPropertyType = propertyInfo.PropertyType;
                // A generic type counts as a collection only when its generic definition
                // implements IEnumerable; otherwise it falls through to the plain
                // INotifyPropertyChanged test below.
                if (
                    propertyInfoPropertyType.IsGenericType &&
                    typeof(IEnumerable).IsAssignableFrom(propertyInfoPropertyType.GetGenericTypeDefinition())
                    )
                {
                    // Only the first type argument is checked, so a generic collection of
                    // non-notifying items is not observed, even if the collection itself notifies.
                    if (
                        typeof(INotifyPropertyChanged).IsAssignableFrom(
                            propertyInfoPropertyType.GetGenericArguments()[0]))
                    {
                        _propertiesToObserve.Add(propertyInfo);
                    }
                }
                else if (typeof(INotifyPropertyChanged).IsAssignableFrom(propertyInfoPropertyType))
                {
                    _propertiesToObserve.Add(propertyInfo);
                }
            }

            // Properties that are null at this point get no child observer until a later change
            // assigns a value.
            foreach (PropertyInfo propertyInfo in _propertiesToObserve)
            {
                object value = propertyInfo.GetValue(toObserve, null);
                CreateObserver(propertyInfo.Name, value);
            }
        }

        /// <summary>
        /// IEnumerable is tested first, so a value that is both a collection and a notifying object
        /// is watched as a collection; null matches neither branch.
        /// </summary>
        private void CreateObserver(string propName, object value)
        {
            var enumerableValue = value as IEnumerable;
            if (enumerableValue != null)
            {
                var collectionObserver = new CollectionChangedObserver(propName, enumerableValue);
                collectionObserver.NestedPropertyChanged += OnNestedPropertyChanged;
                _collectionObserverDict.Add(propName, collectionObserver);
            }
            else
            {
                var notifyPropertyChangedValue = value as INotifyPropertyChanged;
                if (notifyPropertyChangedValue != null)
                {
                    var observer = new PropertyChangedObserver(propName, notifyPropertyChangedValue);
                    observer.NestedPropertyChanged += OnNestedPropertyChanged;
                    _propertyObserverDict.Add(propName, observer);
                }
            }
        }

        /// <summary>
        /// Each child is unhooked before it is released, and both dictionaries are cleared, so
        /// nothing from the old graph can reach this observer's listeners.
        /// </summary>
        public void Release()
        {
            if (Value != null)
            {
                Value.PropertyChanged -= OnPropertyChanged;
            }

            foreach (var po in _propertyObserverDict.Values)
            {
                po.NestedPropertyChanged -= OnNestedPropertyChanged;
                po.Release();
            }

            _propertyObserverDict.Clear();

            foreach (var co in _collectionObserverDict.Values)
            {
                co.NestedPropertyChanged -= OnNestedPropertyChanged;
                co.Release();
            }
            _collectionObserverDict.Clear();

            Value = null;
        }

        /// <summary>
        /// Adds one path level by wrapping the child's event with this observer's own name and
        /// value.
        /// </summary>
        private void OnNestedPropertyChanged(object sender, NestedPropertyChangedEventArgs e)
        {
            RaiseNestedPropertyChanged(PropertyName, Value, e);
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null property name means every property may have changed, so each observed
            // property is processed again one by one; an empty name is not treated this way.
            if (e.PropertyName == null)
            {
                foreach (PropertyInfo observedProperty in _propertiesToObserve)
                {
                    OnPropertyChanged(sender, new PropertyChangedEventArgs(observedProperty.Name));
                }
                return;
            }

            // The old value comes from whichever child observer existed; a property that was null
            // before, or that is not observed, reports a null previous value.
            object previousValue = null;
            PropertyChangedObserver po;
            if (_propertyObserverDict.ContainsKey(e.PropertyName))
            {
                po = _propertyObserverDict[e.PropertyName];
                previousValue = po.Value;
                po.NestedPropertyChanged -= OnNestedPropertyChanged;
                po.Release();
                _propertyObserverDict.Remove(e.PropertyName);
            }

            CollectionChangedObserver co;
            if (_collectionObserverDict.ContainsKey(e.PropertyName))
            {
                co = _collectionObserverDict[e.PropertyName];
                previousValue = co.Value;
                co.NestedPropertyChanged -= OnNestedPropertyChanged;
                co.Release();
                _collectionObserverDict.Remove(e.PropertyName);
            }
            // Properties outside the observed list still raise an event, but with a null value;
            // e.g. a string property "Title" changing gives the info (Title, null) and OldValue
            // null.
            object propValue = null;
            PropertyInfo property = _propertiesToObserve.FirstOrDefault(p => p.Name == e.PropertyName);
            if (property != null)
            {
                propValue = property.GetValue(sender, null);
                CreateObserver(property.Name, propValue);
            }

            // Two levels are added here. If an observer named "Map" sees its "Layer" property
            // reassigned, the listener receives [(Map, map object), (Layer, new layer)].
            var npc = new NestedPropertyChangedEventArgs(e.PropertyName, propValue, previousValue);
            RaiseNestedPropertyChanged(PropertyName, Value, npc);
        }

        /// <summary>
        /// Uses the wrapping constructor, which inserts this level at the front of the existing
        /// list.
        /// </summary>
        private void RaiseNestedPropertyChanged(string propertyName, object value, NestedPropertyChangedEventArgs previousPropertyChangedEventArgs)
        {
            if (NestedPropertyChanged != null)
            {
                NestedPropertyChanged(this, new NestedPropertyChangedEventArgs(propertyName, value, previousPropertyChangedEventArgs));
            }
        }
    }

    /// <summary>
    /// Watches one collection and keeps an observer for each notifying item. Collections that do
    /// not implement INotifyCollectionChanged only get observers for the items present at
    /// construction.
    /// </summary>
    internal sealed class CollectionChangedObserver
    {
        private readonly IList<PropertyChangedObserver> _propertyObservers = new List<PropertyChangedObserver>();

        public string PropertyName { get; private set; }

        public event EventHandler<NestedPropertyChangedEventArgs> NestedPropertyChanged;

        public IEnumerable Value { get; private set; }

        public CollectionChangedObserver(string propertyName, IEnumerable toObserve)
        {
            PropertyName = propertyName;
            Value = toObserve;

            if (toObserve is INotifyCollectionChanged)
            {
                (toObserve as INotifyCollectionChanged).CollectionChanged += OnCollectionChanged;
            }

            foreach (var item in toObserve)
            {
                CreateObserver(item);
            }
        }

        private void CreateObserver(object value)
        {
            var notifyPropertyChangedValue = value as INotifyPropertyChanged;
            if (notifyPropertyChangedValue != null)
            {
                // Items take the collection's property name, so a change inside an item reports
                // the collection's name once, paired with the item as its value.
                var observer = new PropertyChangedObserver(PropertyName, notifyPropertyChangedValue);
                observer.NestedPropertyChanged += OnNestedPropertyChanged;
                _propertyObservers.Add(observer);
            }
        }

        public void Release()
        {
            INotifyCollectionChanged notifyCollection = Value as INotifyCollectionChanged;
            if (notifyCollection != null)
            {
                notifyCollection.CollectionChanged -= OnCollectionChanged;
            }

            foreach (var po in _propertyObservers)
            {
                po.NestedPropertyChanged -= OnNestedPropertyChanged;
                po.Release();
            }

            _propertyObservers.Clear();

            Value = null;
        }

        /// <summary>
        /// Forwards item events unchanged, because the item observer already added the level that
        /// names the collection.
        /// </summary>
        private void OnNestedPropertyChanged(object sender, NestedPropertyChangedEventArgs e)
        {
            if (NestedPropertyChanged != null)
            {
                NestedPropertyChanged(this, e);
            }
        }

        /// <summary>
        /// Every action raises one event that carries the collection as its value and the original
        /// collection arguments.
        /// </summary>
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (var item in e.NewItems)
                    {
                        CreateObserver(item);
                    }
                    RaiseNestedPropertyChanged(PropertyName, sender, e);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // Items are matched by Contains on the old items, which uses Equals. ToArray
                    // copies the matches before the list is modified inside the loop.
                    var pos = _propertyObservers.Where(po => e.OldItems.Contains(po.Value)).ToArray();
                    foreach (var po in pos)
                    {
                        po.NestedPropertyChanged -= OnNestedPropertyChanged;
                        po.Release();
                        _propertyObservers.Remove(po);
                    }
                    RaiseNestedPropertyChanged(PropertyName, sender, e);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    var replaced = _propertyObservers.Where(observer => e.OldItems.Contains(observer.Value)).ToArray();
                    foreach (var replacedObserver in replaced)
                    {
                        replacedObserver.NestedPropertyChanged -= OnNestedPropertyChanged;
                        replacedObserver.Release();
                        _propertyObservers.Remove(replacedObserver);
                    }
                    foreach (var newItem in e.NewItems)
                    {
                        CreateObserver(newItem);
                    }
                    RaiseNestedPropertyChanged(PropertyName, sender, e);
                    break;

                // Every item observer is released and dropped.
                case NotifyCollectionChangedAction.Reset:
                    foreach (var po in _propertyObservers)
                    {
                        po.NestedPropertyChanged -= OnNestedPropertyChanged;
                        po.Release();
                    }

                    _propertyObservers.Clear();
                    RaiseNestedPropertyChanged(PropertyName, sender, e);
                    break;

                case NotifyCollectionChangedAction.Move:
                    RaiseNestedPropertyChanged(PropertyName, sender, e);
                    break;

                // Reached only for action values outside the five handled ones.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void RaiseNestedPropertyChanged(string propertyName, object value,
                                                NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            if (NestedPropertyChanged != null)
            {
                NestedPropertyChanged(this, new NestedPropertyChangedEventArgs(propertyName, value, notifyCollectionChangedEventArgs));
            }
        }
    }

    /// <summary>
    /// Value marks a property reassignment or an item's property change; Collection marks an add,
    /// remove, replace, move or reset.
    /// </summary>
    internal enum PropertyChangedType
    {
        Value,
        Collection,
    }

    /// <summary>
    /// Carries the change path in PropertyChangedInfos, ordered from the outermost observer to the
    /// property that actually changed.
    /// </summary>
    internal class NestedPropertyChangedEventArgs : EventArgs
    {
        public NestedPropertyChangedEventArgs(string propertyName, object value, object oldValue)
        {
            PropertyChangedType = PropertyChangedType.Value;

            this.PropertyChangedInfos = new List<PropertyChangedInfo>{new PropertyChangedInfo(propertyName, value)};
            this.OldValue = oldValue;
        }

        public NestedPropertyChangedEventArgs(string propertyName, object value, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            PropertyChangedType = PropertyChangedType.Collection;
            this.PropertyChangedInfos = new List<PropertyChangedInfo>{ new PropertyChangedInfo(propertyName, value) };
            this.CollectionChangedEventArgs = notifyCollectionChangedEventArgs;
        }

        /// <summary>
        /// Takes over the previous arguments' list itself instead of copying it, and inserts at
        /// index 0 so outer levels end up first; a null name adds no level.
        /// </summary>
        public NestedPropertyChangedEventArgs(string propertyName, object value, NestedPropertyChangedEventArgs previousPropertyChangedEventArgs)
        {
            IList<PropertyChangedInfo> propertyChangedInfos = previousPropertyChangedEventArgs.PropertyChangedInfos;
            if (propertyName != null)
            {
                propertyChangedInfos.Insert(0, new PropertyChangedInfo(propertyName, value));
            }
            this.PropertyChangedInfos = propertyChangedInfos;
            PropertyChangedType = previousPropertyChangedEventArgs.PropertyChangedType;
            OldValue = previousPropertyChangedEventArgs.OldValue;
            CollectionChangedEventArgs = previousPropertyChangedEventArgs.CollectionChangedEventArgs;
        }

        public IList<PropertyChangedInfo> PropertyChangedInfos { get; private set; }

        public PropertyChangedType PropertyChangedType { get; set; }

        /// <summary>
        /// Set only by the value constructor or copied from inner arguments; collection changes
        /// leave it null.
        /// </summary>
        public object OldValue { get; private set; }

        public NotifyCollectionChangedEventArgs CollectionChangedEventArgs { get; private set; }
    }

    /// <summary>
    /// One level of the change path: a property name and the value it held when the event was
    /// raised.
    /// </summary>
    internal class PropertyChangedInfo
    {
        public PropertyChangedInfo(string propertyName, object value)
        {
            PropertyName = propertyName;
            Value = value;
        }

        public string PropertyName { get; private set; }

        public object Value { get; private set; }
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace Esri.ArcGISRuntime.WebMap
{
    /// <summary>
    /// Observes one INotifyPropertyChanged object and, through child observers, its child objects
    /// and collections. Each change is raised as NestedPropertyChanged with the path from this
    /// object down to the changed member.
    /// </summary>
    internal sealed class PropertyChangedObserver
    {
        public string PropertyName { get; private set; }
        public INotifyPropertyChanged Value { get; private set; }

        private readonly IDictionary<string,PropertyChangedObserver> _propertyObserverDict = new Dictionary<string, PropertyChangedObserver>();
        private readonly IDictionary<string, CollectionChangedObserver> _collectionObserverDict = new Dictionary<string, CollectionChangedObserver>();
        private readonly IList<PropertyInfo> _propertiesToObserve = new List<PropertyInfo>();

        public PropertyChangedObserver(string propertyName, INotifyPropertyChanged toObserve)
        {
            PropertyName = propertyName;
            Value = toObserve;

            // subscribe to property changed notifications
            toObserve.PropertyChanged += OnPropertyChanged;

            // check the type of our objects properties to see what types they are
            // especially we are looking out for further 
            // PropertyChangeNotification implementing members and
            // collections of PropertyChangeNotification implementing members
            //
            // if we are dealing with renderers then we just return here again
            // . because they get treated special in the WebMap and get recreated on each change
            // . since their members get potentially removed we can't deal with these objects on a member level
            if (propertyName == "Renderer")
                return;
            TypeInfo inpcinfo = toObserve.GetType().GetTypeInfo();
            // Only properties declared on the runtime type itself are observed; inherited ones are
            // not.
            IEnumerable<PropertyInfo> propInfos = inpcinfo.DeclaredProperties;
            foreach (PropertyInfo propInfo in propInfos)
            {
                Type propType = propInfo.PropertyType;
                TypeInfo typeInfo = propType.GetTypeInfo();
                if (typeInfo.IsGenericType)
                {
                    TypeInfo genericTypeInfo = propType.GetGenericTypeDefinition().GetTypeInfo();
                    // The open generic type definition is tested here and only the first type
                    // argument is looked at. For example, ObservableCollection<Layer> qualifies
                    // when Layer implements INotifyPropertyChanged.
                    bool isCollection = genericTypeInfo.ImplementedInterfaces.Any(t => t == typeof(IEnumerable));

                    if (isCollection)
                    {
                        TypeInfo typeArgInfo = typeInfo.GenericTypeArguments[0].GetTypeInfo();
                        bool hasInpcImpl =
                            typeArgInfo.ImplementedInterfaces.Any(t => t == typeof (INotifyPropertyChanged));
                        if (hasInpcImpl)
                        {
                            _propertiesToObserve.Add(propInfo);
                        }
                        // A generic collection whose element type lacks INotifyPropertyChanged is
                        // skipped, even if the collection itself raises notifications.
                        continue;
                    }
                }

                // member is not a collection so let us see if the member itself implements INotifyPropertyChanged
                if (typeInfo.ImplementedInterfaces.Any(t => t == typeof(INotifyPropertyChanged)))
                {
                    _propertiesToObserve.Add(propInfo);
                }
            }

            // create observers for our properties so we can notify the outside world of
            // further changes in the hierarchy
            foreach (PropertyInfo propertyInfo in _propertiesToObserve)
            {
                var prop = propertyInfo.GetValue(toObserve, null);
                // A null property value creates no observer, so a later change to that property
                // finds no entry to release.
                CreateObserver(propertyInfo.Name, prop);
            }
        }

        private void CreateObserver(string propName, Object value)
        {
            // if these are collections we need to listen for collection changes
            var asEnumerable = value as IEnumerable;
            // Collections are checked first, so a value that is both IEnumerable and
            // INotifyPropertyChanged gets only a collection observer.
            if (asEnumerable != null)
            {
                var collObserver = new CollectionChangedObserver(propName, asEnumerable);
                // handle nested property changes of our observers
                collObserver.NestedPropertyChanged += OnNestedPropertyChanged;

                // Dictionary.Add throws on a duplicate name, so OnPropertyChanged removes the old
                // entry before this runs again for the same property.
                _collectionObserverDict.Add(propName, collObserver);
            }
            else
            {
                var asPropChg = value as INotifyPropertyChanged;
                if (asPropChg != null)
                {
                    var observer = new PropertyChangedObserver(propName, asPropChg);
                    // handle nested property changes of our observers
                    observer.NestedPropertyChanged += OnNestedPropertyChanged;
                    _propertyObserverDict.Add(propName, observer);
                }
            }
        }

        public void Release()
        {
            // Release leaves Value null and both dictionaries empty, so a second call does
            // nothing.
            if (Value != null)
                Value.PropertyChanged -= OnPropertyChanged;

            foreach (var observer in _propertyObserverDict.Values)
            {
                observer.NestedPropertyChanged -= OnNestedPropertyChanged;
                observer.Release();
            }
            _propertyObserverDict.Clear();

            foreach (var observer in _collectionObserverDict.Values)
            {
                observer.NestedPropertyChanged -= OnNestedPropertyChanged;
                observer.Release();
            }
            _collectionObserverDict.Clear();

            Value = null;
        }

        private void OnNestedPropertyChanged(object sender, NestedPropertyChangedEventArgs e)
        {
            RaiseNestedPropertyChanged(PropertyName, Value, e);
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            object oldValue = null;
            object newValue = null;

            // get the old value out of the belly of our Value
            // property based on the name
            if (e.PropertyName != null && _propertyObserverDict.ContainsKey(e.PropertyName))
            {
                PropertyChangedObserver observer = _propertyObserverDict[e.PropertyName];
                // The old value must be read before Release, because Release sets the child
                // observer's Value to null.
                oldValue = observer.Value;
                // this is a nested property changed so let us unsubscribe from that
                observer.NestedPropertyChanged -= OnNestedPropertyChanged;
                observer.Release();
                _propertyObserverDict.Remove(e.PropertyName);
            }
            if (e.PropertyName != null && _collectionObserverDict.ContainsKey(e.PropertyName))
            {
                CollectionChangedObserver observer = _collectionObserverDict[e.PropertyName];
                oldValue = observer.Value;
                // this is a nested property changed so let us unsubscribe from that
                observer.NestedPropertyChanged -= OnNestedPropertyChanged;
                observer.Release();
                _collectionObserverDict.Remove(e.PropertyName);
            }

            // get the new value 
            PropertyInfo info = _propertiesToObserve.FirstOrDefault(p => p.Name == e.PropertyName);
            if (info != null)
            {
                newValue = info.GetValue(sender, null);
                CreateObserver(info.Name, newValue);
            }

            // notify outshide world of a nested property update
            var args = new NestedPropertyChangedEventArgs(e.PropertyName, newValue, oldValue);
            RaiseNestedPropertyChanged(PropertyName, Value, args);
        }

        /// <summary>
        /// Forwards the event from our nested observers
        /// </summary>
        /// <param name="propertyName">Path of the nested property path</param>
        /// <param name="value">Root object the event was generated from</param>
        /// <param name="previousPropertyChangedEventArgs">EventArgs of the last propertychange event</param>
        private void RaiseNestedPropertyChanged(string propertyName, object value, NestedPropertyChangedEventArgs previousPropertyChangedEventArgs)
        {
            // Copying to a local makes the null check and the call use the same delegate, even if
            // a handler is removed in between.
            var handler = NestedPropertyChanged;
            if (handler != null)
            {
                handler(this, new NestedPropertyChangedEventArgs(propertyName, value, previousPropertyChangedEventArgs));
            }
        }

        public event EventHandler<NestedPropertyChangedEventArgs> NestedPropertyChanged;
    }

    /// <summary>
    /// Observes the items of any IEnumerable. Additions and removals are tracked only when it also
    /// implements INotifyCollectionChanged; otherwise only the items present at construction are
    /// observed.
    /// </summary>
    internal sealed class CollectionChangedObserver
    {
        public string PropertyName { get; private set; }
        public IEnumerable Value { get; private set; }

        // dictionary containing observers for our PropertyChangeNotification implementing 
        // members of the collection
        private readonly IList<PropertyChangedObserver> _propertyObservers = new List<PropertyChangedObserver>();

        public CollectionChangedObserver(string propertyName, IEnumerable toObserve)
        {
            PropertyName = propertyName;
            Value = toObserve;

            var asCollectionChanged = toObserve as INotifyCollectionChanged;
            if (asCollectionChanged != null)
            {
                asCollectionChanged.CollectionChanged += OnCollectionChanged;
            }

            foreach (var item in toObserve)
            {
                // process collection items to check if they implement INPC
                // and add observers if necessary
                CreateObserver(item);
            }
        }

        private void CreateObserver(Object value)
        {
            // check the input value for implementation of INofityPropertyChanged interface
            // and add to observers list if true
            var asInpc = value as INotifyPropertyChanged;
            if (asInpc != null)
            {
                // Item observers carry the collection's property name, so the item observer adds
                // the collection's path entry and the collection observer adds none when
                // forwarding.
                var observer = new PropertyChangedObserver(PropertyName, asInpc);
                // handle nested property changes of our observers
                observer.NestedPropertyChanged += OnNestedPropertyChanged;
                _propertyObservers.Add(observer);
            }
        }

        public void Release()
        {
            INotifyCollectionChanged asCollectionChanged = Value as INotifyCollectionChanged;
            if (asCollectionChanged != null)
            {
                asCollectionChanged.CollectionChanged -= OnCollectionChanged;
            }

            foreach (var observer in _propertyObservers)
            {
                observer.NestedPropertyChanged -= OnNestedPropertyChanged;
                observer.Release();
            }
            _propertyObservers.Clear();

            Value = null;
        }

        private void OnNestedPropertyChanged(object sender, NestedPropertyChangedEventArgs e)
        {
            // forward nested property changed args to outside world
            var handler = NestedPropertyChanged;
            if (handler != null)
                handler(this, e);
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // instantiate a new observer for new collection items
                    foreach (object item in e.NewItems)
                    {
                        CreateObserver(item);
                    }
                    RaiseNestedPropertyChanged(PropertyName, sender, e);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // ToArray takes a snapshot so observers can be removed from the list inside
                    // the loop. Items are matched to observers by equality through
                    // OldItems.Contains.
                    var children = _propertyObservers.Where(po => e.OldItems.Contains(po.Value)).ToArray();
                    foreach (var observer in children)
                    {
                        // it looks like old items get removed here
                        observer.NestedPropertyChanged -= OnNestedPropertyChanged;
                        observer.Release();
                        _propertyObservers.Remove(observer);
                    }
                    RaiseNestedPropertyChanged(PropertyName, sender, e);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    // drop the observers of the replaced items and observe the new ones
                    var replaced = _propertyObservers.Where(po => e.OldItems.Contains(po.Value)).ToArray();
                    foreach (var observer in replaced)
                    {
                        observer.NestedPropertyChanged -= OnNestedPropertyChanged;
                        observer.Release();
                        _propertyObservers.Remove(observer);
                    }
                    foreach (object item in e.NewItems)
                    {
                        CreateObserver(item);
                    }
                    RaiseNestedPropertyChanged(PropertyName, sender, e);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // clear observers
                    foreach (PropertyChangedObserver observer in _propertyObservers)
                    {
                        // unsubscribe from NestedPropertyChangedEvent
                        observer.NestedPropertyChanged -= OnNestedPropertyChanged;
                        observer.Release();
                    }
                    _propertyObservers.Clear();
                    RaiseNestedPropertyChanged(PropertyName, sender, e);
                    break;
                // A move keeps the same set of items, so the observers stay as they are.
                case NotifyCollectionChangedAction.Move:
                    // in any case we need to notify
                    RaiseNestedPropertyChanged(PropertyName, sender, e);
                    break;
                default:
                    // Every NotifyCollectionChangedAction value is handled above, so this only
                    // fires for a value outside the enum.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Helper function to raise the NestedPropertyChangedEvent for observer
        /// objects
        /// </summary>
        /// <param name="propertyName">Name of the Property that was changed</param>
        /// <param name="value">Value of the object the NestedProperty was contained in</param>
        private void RaiseNestedPropertyChanged(string propertyName, object value, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            var handler = NestedPropertyChanged;
            if (handler != null)
                handler(this, new NestedPropertyChangedEventArgs(propertyName,value,notifyCollectionChangedEventArgs));
        }

        public event EventHandler<NestedPropertyChangedEventArgs> NestedPropertyChanged;
    }

    /// <summary>
    /// The first two constructors start a path with one entry. The third wraps an existing args
    /// object and adds one level in front.
    /// </summary>
    internal class NestedPropertyChangedEventArgs : EventArgs
    {
        public NestedPropertyChangedEventArgs(string propertyName, object value, object oldValue)
        {
            PropertyChangedType = PropertyChangedType.Value;
            PropertyChangedInfos = new List<PropertyChangedInfo>
            {
                new PropertyChangedInfo(propertyName, value)
            };
            OldValue = oldValue;
        }

        /// <summary>
        /// For collection changes OldValue stays null and the details are in
        /// CollectionChangedEventArgs.
        /// </summary>
        public NestedPropertyChangedEventArgs(string propertyName, object value, NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            PropertyChangedType = PropertyChangedType.Collection;
            PropertyChangedInfos = new List<PropertyChangedInfo>
            {
                new PropertyChangedInfo(propertyName, value)
            };
            CollectionChangedEventArgs = notifyCollectionChangedEventArgs;
        }

        public NestedPropertyChangedEventArgs(string propertyName, object value, NestedPropertyChangedEventArgs previousPropertyChangedEventArgs)
        {
            // The previous args' list is reused and extended in place, so every wrapper along the
            // chain shares one list ordered from root to leaf. A handler that keeps an earlier
            // args object sees the entries inserted after it.
            var propInfo = previousPropertyChangedEventArgs.PropertyChangedInfos;
            // A null name, as a root observer may have, adds no entry, so the path starts at the
            // first named level.
            if (propertyName != null)
            {
                propInfo.Insert(0, new PropertyChangedInfo(propertyName, value));
            }
            PropertyChangedInfos = propInfo;
            PropertyChangedType = previousPropertyChangedEventArgs.PropertyChangedType;
            OldValue = previousPropertyChangedEventArgs.OldValue;
            CollectionChangedEventArgs = previousPropertyChangedEventArgs.CollectionChangedEventArgs;

        }

        public IList<PropertyChangedInfo> PropertyChangedInfos { get; private set; }
        public PropertyChangedType PropertyChangedType { get; set; }

        public object OldValue { get; private set; }
        public NotifyCollectionChangedEventArgs CollectionChangedEventArgs { get; private set; }
    }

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

    internal class LayerScaleRange
    {
        public LayerScaleRange(double minScale, double maxScale)
        {
            MinScale = minScale;
            MaxScale = maxScale;
        }

        public double MinScale { get; private set; }
        public double MaxScale { get; private set; }
    }
}

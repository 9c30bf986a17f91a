using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// List of tasks or extensions. Once HandleInitialization is switched on, members added to the
    /// list are initialized and told their owner is ready, and removed members are uninitialized.
    /// Entries whose type could not be loaded are kept in UnloadableExtensions so they can be
    /// written back unchanged.
    /// </summary>
    public class ExtensionCollection<T> : BindingList<T>, IDisposable where T : Extension
    {
        private readonly List<UnloadableElement> _unloadableExtensions = new List<UnloadableElement>();

        public static string CollectionXmlRoot
        {
            get { return typeof(T) == typeof(Task) ? "Tasks" : "Extensions"; }
        }

        public static string XmlRoot
        {
            get { return typeof(T) == typeof(Task) ? "Task" : "Extension"; }
        }

        public bool HandleInitialization { get; set; }

        public IList<UnloadableElement> UnloadableExtensions
        {
            get { return _unloadableExtensions; }
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        public T GetFirstExtensionOfType(Type type)
        {
            foreach (T item in this)
            {
                if (item != null && type.IsInstanceOfType(item))
                {
                    return item;
                }
            }
            return null;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (HandleInitialization && item != null)
            {
                item.Initialize();
                item.OnOwnerInitialized();
            }
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            if (HandleInitialization && item != null)
            {
                item.Uninitialize();
            }
        }

        public void Dispose()
        {
            foreach (T item in this)
            {
                IDisposable disposable = item as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    }
}

/*
 * Holds a private list of Graphic objects and raises CollectionChanged for every change made
 * through its own methods, so a bound view can follow batched updates. Remove reports the item and
 * its old index, and AddRange reports the whole batch as one Add at the old end of the list.
 * Replace, Clear and OnCollectionChanged report Reset. Enumeration, Count and AsReadOnly all read
 * the same live list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using ESRI.ArcGIS.Client;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// A data source to be used for batching graphics, helpful when constantly adding graphics.
    /// </summary>
    public class BatchGraphicDataSource : IEnumerable<Graphic>, INotifyCollectionChanged
    {
        List<Graphic> dataSource = new List<Graphic>();

        /// <summary>
        /// Copies the given items into a new list, so later changes to the caller's sequence are
        /// not seen here; null gives an empty source.
        /// </summary>
        public BatchGraphicDataSource(IEnumerable<Graphic> data)
        {
            if (data == null)
            {
                dataSource = new List<Graphic>();
            }
            else
            {
                dataSource = new List<Graphic>(data);
            }
        }

        public IEnumerator<Graphic> GetEnumerator()
        {
            return dataSource.GetEnumerator();
        }

        public IEnumerable<Graphic> AsReadOnly()
        {
            // The wrapper is a live read-only view, so later AddRange, Remove or Clear calls show
            // through it.
            return dataSource.AsReadOnly();
        }

        public int Count
        {
            get { return dataSource.Count; }
        }

        public bool Remove(Graphic pop)
        {
            // The index is taken before removal because the event needs the item's old position;
            // for [a, b, a], Remove(a) drops the first a and reports index 0.
            var index = dataSource.IndexOf(pop);
            if (index > -1 && dataSource.Remove(pop))
            {
                if (CollectionChanged != null)
                {
                    CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, pop, index));
                }
                return true;
            }
            return false;
        }

        public void AddRange(IEnumerable<Graphic> graphics)
        {
            // The old Count is where the batch starts: with 3 items and 2 added, the event says
            // two items were added at index 3.
            var index = dataSource.Count;
            dataSource.AddRange(graphics);
            if (CollectionChanged != null)
            {
                // Exceptions thrown by handlers are discarded, so the items stay added either way.
                try
                {
                    CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, graphics.ToList(), index));
                }
                catch
                {
                }
            }
        }

        public void Replace(IEnumerable<Graphic> newGraphics)
        {
            dataSource.Clear();
            dataSource.AddRange(newGraphics);
            if (CollectionChanged != null)
            {
                CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        public void Clear()
        {
            dataSource.Clear();
            if (CollectionChanged != null)
            {
                CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return dataSource.GetEnumerator();
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;
        /// <summary>
        /// Lets subclasses and this assembly tell listeners to reread everything after changes the
        /// other methods did not report.
        /// </summary>
        protected internal void OnCollectionChanged()
        {
            if (CollectionChanged != null)
            {
                CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }
    }
}

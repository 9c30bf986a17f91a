/*
 * Ages temporal symbols through a list of age ranges, keeping a managed collection and a native
 * ager in step. The native ager is built lazily from the managed breaks and cached; any change to
 * the collection, to a break in it, or to the Infos property drops that cache. When the object
 * wraps an existing native ager, the managed breaks are copied out of it only when first needed.
 * Change events are wired at two levels: on the collection and on each break, and both are moved
 * together whenever the collection is replaced.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Markup;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Represents a ager implementation that ages a temporal symbol by age ranges.
    /// Each individual age is represented with a <see cref="TimeClassBreaks"/> instance.
    /// </summary>
    [ContentProperty("Infos")]
    public class TimeClassBreaksAger : SymbolInterpolator
    {
        /// <summary>
        /// Cached native ager; null means it is rebuilt from m_Infos on the next request.
        /// </summary>
        CoreTimeClassBreaksAger m_CoreTimeClassBreaksAger;

        /// <summary>
        /// Stays null until Infos is read or set, or a change forces the breaks out of the native
        /// ager.
        /// </summary>
        TimeClassBreaksCollection m_Infos;

        internal override ICoreSymbolInterpolator GetCoreSymbolInterpolator()
        {
            if (m_CoreTimeClassBreaksAger == null)
            {
                // Breaks keep collection order; three breaks give a three-element array, while a
                // never-materialized collection passes null.
                CoreTimeClassBreaks[] coreInfos = m_Infos != null ? m_Infos.Select(u => u.GetCoreTimeClassBreaks()).ToArray() : null;
                m_CoreTimeClassBreaksAger = new CoreTimeClassBreaksAger(coreInfos);
            }

            return m_CoreTimeClassBreaksAger;
        }

        /// <summary>
        /// The native ager is kept as the cache; its breaks are not read until Infos or a change
        /// needs them.
        /// </summary>
        internal TimeClassBreaksAger(CoreTimeClassBreaksAger coreTimeClassBreaksAger) : base()
        {
            m_CoreTimeClassBreaksAger = coreTimeClassBreaksAger;
        }

        /// <summary>
        /// Initializes a new instance of the TimeClassBreaksAger class.
        /// </summary>
        public TimeClassBreaksAger()
            : base()
        {
        }
    
        private void ChildObjectChanged()
        {
            // Passes null as the property name instead of this method's own name.
            InterpolatorChanged(null);
        }

        void InterpolatorChanged([CallerMemberName]string propertyName = null)
        {
            // Before the native ager is dropped, its breaks are copied into a managed collection,
            // since it is otherwise the only place they are held.
            if (m_Infos == null && m_CoreTimeClassBreaksAger != null)
            {
                var coreInfos = m_CoreTimeClassBreaksAger.GetInfos();
                if (coreInfos != null)
                {
                    var infos = coreInfos.Select(coreInfo => new TimeClassBreaks(coreInfo));
                    UpdateInfos(new TimeClassBreaksCollection(infos));
                }
            }

            // Cleared after the copy above, so the next GetCoreSymbolInterpolator rebuilds from
            // the managed collection.
            m_CoreTimeClassBreaksAger = null;
            RaiseChanged(propertyName);
        }

        void UpdateInfos(TimeClassBreaksCollection infos)
        {
            // The old collection and its breaks are detached before the new ones are attached, so
            // a replaced collection stops triggering rebuilds.
            if (m_Infos != null)
                m_Infos.CollectionChanged -= InfosCollectionChangedEventHandler;

            UpdateTimeClassBreaksEventHandlers(m_Infos, infos);

            m_Infos = infos;

            if (m_Infos != null)
                m_Infos.CollectionChanged += InfosCollectionChangedEventHandler;
        }

        void UpdateTimeClassBreaksEventHandlers(IEnumerable<TimeClassBreaks> removed, IEnumerable<TimeClassBreaks> added)
        {
            if (removed != null)
            {
                foreach (var classBreaks in removed)
                {
                    classBreaks.Changed -= ChildObjectChanged;
                }
            }
            if (added != null)
            {
                foreach (var classBreaks in added)
                    classBreaks.Changed += ChildObjectChanged;
            }
        }

        void InfosCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e)
        {
            // OfType skips entries of other types, and TimeClassBreaksCollection reports Clear as
            // a Remove of the old items, so cleared breaks are detached here too.
            var removed = e.OldItems != null ? e.OldItems.OfType<TimeClassBreaks>() : null;
            var added = e.NewItems != null ? e.NewItems.OfType<TimeClassBreaks>() : null;
            UpdateTimeClassBreaksEventHandlers(removed, added);
            ChildObjectChanged();
        }

        /// <summary>
        /// Gets the collection of <see cref="TimeClassBreaks"/> instances.
        /// </summary>
        public TimeClassBreaksCollection Infos
        {
            get
            {
                // First read materializes the collection: from the native ager if there is one
                // with breaks, else an empty collection.
                if (m_Infos == null)
                {
                    TimeClassBreaksCollection infos = null;
                    if (m_CoreTimeClassBreaksAger != null)
                    {
                        var coreInfos = m_CoreTimeClassBreaksAger.GetInfos();
                        if (coreInfos != null)
                        {
                            var informations = coreInfos.Select(coreInfo => new TimeClassBreaks(coreInfo));
                            infos = new TimeClassBreaksCollection(informations);
                        }
                    }
                    if (infos == null)
                    {
                        infos = new TimeClassBreaksCollection();
                    }
                    UpdateInfos(infos);
                }

                return m_Infos;
            }
            set
            {
                if (value == null)
                    throw new ArgumentNullException();

                UpdateInfos(value);
                // m_Infos is already set here, so InterpolatorChanged skips the copy from the
                // native ager and only clears the cache.
                InterpolatorChanged();
            }
        }
    }
}

/*
 * An observable list of DynamicLayerInfo that raises no Reset notifications. When cleared, it
 * instead raises a Remove notification listing the items that were removed.
 */
namespace Esri.ArcGISRuntime.Layers
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Collections.ObjectModel;

    /// <summary>
    ///  A collection of L<see cref="DynamicLayerInfo" />.
    /// </summary>
    public class DynamicLayerInfoCollection : ObservableCollection<DynamicLayerInfo>
    {
        /// <summary>
        /// Construtor that creates a new <see cref="DynamicLayerInfoCollection" />.
        /// </summary>
        public DynamicLayerInfoCollection()
        {
        }

        /// <summary>
        /// Construtor that creates a new <see cref="DynamicLayerInfoCollection" />.
        /// </summary>
        public DynamicLayerInfoCollection(IEnumerable<DynamicLayerInfo> infos)
            : base(infos)
        {
        }

        protected override void ClearItems()
        {
            // The items are copied first because the list is empty once the base ClearItems
            // returns.
            var oldItems = new List<DynamicLayerInfo>(this);
            base.ClearItems();            
            // Calls base.OnCollectionChanged directly because this class's override drops Reset
            // events, which the base ClearItems raises.
            base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, (IList)oldItems));
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Every Reset is dropped, so on Clear listeners see only the Remove raised by
            // ClearItems.
            if(e.Action != NotifyCollectionChangedAction.Reset)
            { 
              base.OnCollectionChanged(e);
            }
        }
    }
}

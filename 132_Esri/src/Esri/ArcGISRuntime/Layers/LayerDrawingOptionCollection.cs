/*
 * An observable list of LayerDrawingOptions that raises no Reset notifications. When cleared, it
 * instead raises a Remove notification listing the removed options.
 */
namespace Esri.ArcGISRuntime.Layers
{
    using System;
    using System.Collections;
    using System.Collections.Generic; 
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;

    /// <summary>
    ///  A collection of L<see cref="LayerDrawingOptions" />.
    /// </summary>
    public class LayerDrawingOptionCollection : ObservableCollection<LayerDrawingOptions>
    {
        /// <summary>
        /// Construtor that creates a new <see cref="LayerDrawingOptionCollection" />.
        /// </summary>
        public LayerDrawingOptionCollection()
        {
        }

        /// <summary>
        /// Construtor that creates a new <see cref="LayerDrawingOptionCollection" />.
        /// </summary>
        public LayerDrawingOptionCollection(IEnumerable<LayerDrawingOptions> options) : base(options)
        {
        }

        protected override void ClearItems()
        {
            // The items are copied first because the list is empty once the base ClearItems
            // returns.
            var oldItems = new List<LayerDrawingOptions>(this);
            base.ClearItems();
            // Calls base.OnCollectionChanged directly because this class's override drops Reset
            // events, which the base ClearItems raises.
            base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, (IList)oldItems));
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // Every Reset is dropped, so on Clear listeners see only the Remove raised by
            // ClearItems.
            if (e.Action != NotifyCollectionChangedAction.Reset)
            {
                base.OnCollectionChanged(e);
            }
        }
    }
}

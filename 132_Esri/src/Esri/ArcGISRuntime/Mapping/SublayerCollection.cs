/*
 * An observable list of ArcGIS sublayers over a core vector or a core observable array,
 * translating each item between ArcGISSublayer and the core element type.
 */
using System.Threading;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    internal class SublayerCollection : RuntimeObservableCollection<ArcGISSublayer>
    {
        /// <summary>
        /// Over a plain core vector, the list is read-only unless the caller passes false.
        /// </summary>
        internal SublayerCollection(CoreVector sublayers, SynchronizationContext context, bool readOnly = true) 
            : base(sublayers, context, readOnly) { }

        internal SublayerCollection(CoreArrayObservable sublayers, SynchronizationContext context)
             : base(sublayers, context) { }

        private protected override CoreElement CreateElementFromInstance(
            ArcGISSublayer element) =>
            CoreElement.FromArcGISSublayer(element.CoreArcGISSublayer);

        /// <summary>
        /// The context handed to this method is passed on to each sublayer wrapper it creates.
        /// </summary>
        private protected override ArcGISSublayer CreateInstanceFromElementSync(
            CoreElement coreElement,
            SynchronizationContext context) =>
            ArcGISSublayer.CreateFromCore(coreElement.GetValueAsArcGISSublayer(), context);
    }
}

/*
 * Presents a core vector as an observable collection of plain objects, turning each object into a
 * core element when it is stored and each element back into an object when it is read.
 */
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;
using System.Threading;

namespace Esri.ArcGISRuntime
{
    /// <summary>A collection of objects.</summary>
    public sealed class ObjectCollection : RuntimeObservableCollection<object>
    {
        internal ObjectCollection(CoreVector vector) : base(vector, null, false)
        {
        }

        private protected override CoreElement CreateElementFromInstance(object element)
        {
            return element.ToCoreElement();
        }

        private protected override object CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
        {
            return coreElement.GetValueAsObject(true);
        }
    }
}

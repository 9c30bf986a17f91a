/*
 * Adapts a core vector of KML schema data into an observable collection, converting each item
 * between wrapper and core element in both directions.
 */
using System.Threading;

namespace Esri.ArcGISRuntime.Ogc;

internal sealed class ExtendedSchemaDataCollection : RuntimeObservableCollection<KmlSchemaData>
{
    public ExtendedSchemaDataCollection(RuntimeCoreNet.GeneratedWrappers.CoreVector vector, SynchronizationContext context) : base(vector, context, false)
    {
    }

    private protected override RuntimeCoreNet.GeneratedWrappers.CoreElement CreateElementFromInstance(KmlSchemaData element)
    {
        return RuntimeCoreNet.GeneratedWrappers.CoreElement.FromKMLSchemaData(element.CoreKMLSchemaData);
    }

    private protected override KmlSchemaData CreateInstanceFromElementSync(RuntimeCoreNet.GeneratedWrappers.CoreElement coreElement, SynchronizationContext context)
    {
        // Builds a new KmlSchemaData from the element's core value; the context argument is not
        // used.
        return new KmlSchemaData(coreElement.GetValueAsKMLSchemaData());
    }
}

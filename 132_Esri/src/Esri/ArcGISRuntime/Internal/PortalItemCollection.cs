/*
 * Exposes the portal items of a native observable array as a collection of PortalItem objects,
 * converting each entry in both directions through its core object.
 */
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Portal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal;

internal sealed class PortalItemCollection : RuntimeObservableCollection<PortalItem>
{
    internal PortalItemCollection(CoreArrayObservable items) : base(items, null)
    {
    }

    private protected override CoreElement CreateElementFromInstance(PortalItem element) => CoreElement.FromPortalItem(element.CorePortalItem);

    /// <summary>
    /// The context argument is not used by this conversion.
    /// </summary>
    private protected override PortalItem CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context) => PortalItem.CreateFromCore(coreElement.GetValueAsPortalItem());
}

/*
 * Keeps a list of related-feature sort orders in step with a native core vector, wrapping each
 * core element as a PopupRelatedFeaturesSortOrder on read and unwrapping its core object on write.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping.Popups;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal;

internal sealed class PopupRelatedFeaturesSortOrderCollection : RuntimeObservableCollection<PopupRelatedFeaturesSortOrder>
{
    internal PopupRelatedFeaturesSortOrderCollection(CoreVector options) : base(options, null, false)
    {
    }

    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    private protected override CoreElement CreateElementFromInstance(PopupRelatedFeaturesSortOrder element) => CoreElement.FromPopupRelatedFeaturesSortOrder(element.CorePopupRelatedFeaturesSortOrder);

    /// <summary>
    /// The synchronization context argument is not used; the conversion runs directly in the call,
    /// one element at a time.
    /// </summary>
    private protected override PopupRelatedFeaturesSortOrder CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context) => PopupRelatedFeaturesSortOrder.CreateFromCore(coreElement.GetValueAsPopupRelatedFeaturesSortOrder());
}

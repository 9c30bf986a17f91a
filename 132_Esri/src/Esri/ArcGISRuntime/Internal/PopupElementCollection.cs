/*
 * Keeps a list of popup elements in step with a native core vector, wrapping each core element as
 * a PopupElement on read and unwrapping its core object on write.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping.Popups;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal;

internal sealed class PopupElementCollection : RuntimeObservableCollection<PopupElement>
{
    internal PopupElementCollection(CoreVector options) : base(options, null, false)
    {
    }

    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    private protected override CoreElement CreateElementFromInstance(PopupElement popupElement) => CoreElement.FromPopupElement(popupElement.CorePopupElement);

    /// <summary>
    /// The synchronization context argument is not used; the conversion runs directly in the call.
    /// </summary>
    private protected override PopupElement CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context) => PopupElement.CreateFromCore(coreElement.GetValueAsPopupElement());
}

/*
 * Keeps a list of popup media in step with a native core vector, wrapping each core element as a
 * PopupMedia on read and unwrapping its core object on write.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping.Popups;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal;

internal sealed class PopupMediaCollection : RuntimeObservableCollection<PopupMedia>
{
    internal PopupMediaCollection(CoreVector options) : base(options, null, false)
    {
    }

    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    private protected override CoreElement CreateElementFromInstance(PopupMedia element) => CoreElement.FromPopupMedia(element.CorePopupMedia);

    /// <summary>
    /// The synchronization context argument is not used; the conversion runs directly in the call.
    /// </summary>
    private protected override PopupMedia CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context) => PopupMedia.CreateFromCore(coreElement.GetValueAsPopupMedia());
}

/*
 * Keeps a list of popup fields in step with a native core vector, wrapping each core element as a
 * PopupField on read and unwrapping its core object on write.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping.Popups;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal;

internal sealed class PopupFieldCollection : RuntimeObservableCollection<PopupField>
{
    internal PopupFieldCollection(CoreVector options) : base(options, null, false)
    {
    }

    [SuppressMessage("ReSharper", "UnusedParameter.Local")]
    private protected override CoreElement CreateElementFromInstance(PopupField element) => CoreElement.FromPopupField(element.CorePopupField);

    /// <summary>
    /// The synchronization context argument is not used; the conversion runs directly in the call.
    /// </summary>
    private protected override PopupField CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context) => PopupField.CreateFromCore(coreElement.GetValueAsPopupField());
}

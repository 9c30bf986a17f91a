/*
 * Wraps a native core array of popups as a collection of Popup objects, each built from its core
 * popup together with the layer content passed in.
 */
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Popups;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal;

internal sealed class PopupList : RuntimeCollection<Popup>
{
    private readonly ILayerContent _layerContent;

    internal PopupList(CoreArray array, ILayerContent layerContent) : base(array, true)
    {
        _layerContent = layerContent;
        // The layer content is held only while Initialize builds the first set of popups and is
        // then cleared, so any popup created from an element after the constructor gets a null
        // layer content.
        Initialize();
        _layerContent = null;
    }

    private protected override CoreElement CreateElementFromInstance(Popup element) => CoreElement.FromPopup(element.CorePopup);

    private protected override Popup CreateInstanceFromElement(CoreElement coreElement) => Popup.CreateFromCore(coreElement.GetValueAsPopup(), _layerContent);
}

// Written from its callers: IdentifyLayerResult and the view's graphics-overlay identify hand these out through PopupList.
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// The popup of one identified geo-element: its title and the definition it is shown with.
    /// </summary>
    public sealed class Popup
    {
        private readonly CorePopup _coreReference;

        private PopupDefinition? _lazyPopupDefinition;

        private readonly object _thisLock = new object();

        private Popup(CorePopup popup, ILayerContent? layerContent)
        {
            _coreReference = popup;
            LayerContent = layerContent;
        }

        [return: NotNullIfNotNull(nameof(popup))]
        internal static Popup? CreateFromCore(CorePopup? popup, ILayerContent? layerContent)
            => popup is null ? null : new Popup(popup, layerContent);

        internal CorePopup CorePopup => _coreReference;

        /// <summary>
        /// Gets the layer content the identified element came from, or null.
        /// </summary>
        internal ILayerContent? LayerContent { get; }

        /// <summary>
        /// Gets the title, with the definition's field placeholders filled in.
        /// </summary>
        public string Title => _coreReference.Title;

        /// <summary>
        /// Gets the definition the popup is shown with.
        /// </summary>
        public PopupDefinition PopupDefinition => RuntimeLazy.GetNonNull(ref _lazyPopupDefinition, _thisLock, _coreReference, (c) => PopupDefinition.CreateFromCore(c.PopupDefinition)!);
    }
}

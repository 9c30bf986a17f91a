using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// An attachment shown in a popup.
    /// </summary>
    /// <remarks>
    /// Written from its callers: it wraps its CorePopupAttachment (one managed instance per native object, kept as its instance owner).
    /// </remarks>
    public sealed class PopupAttachment : ICoreInstanceOwner
    {
        private PopupAttachment(CorePopupAttachment corePopupAttachment)
        {
            CorePopupAttachment = corePopupAttachment;
        }

        internal CorePopupAttachment CorePopupAttachment { get; }

        [return: NotNullIfNotNull(nameof(corePopupAttachment))]
        internal static PopupAttachment? CreateFromCore(CorePopupAttachment? corePopupAttachment) =>
            corePopupAttachment?.CreateInstanceOwner(c => new PopupAttachment(c));
    }
}

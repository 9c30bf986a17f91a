using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// A field in a popup.
    /// </summary>
    public sealed partial class PopupField
    {
        /// <summary>
        /// Constructs a new PopupField.
        /// </summary>
        public PopupField() : this(new CorePopupField()) { }
    }
}

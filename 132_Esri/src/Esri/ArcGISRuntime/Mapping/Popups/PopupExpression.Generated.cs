using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// An Arcade expression that is evaluated when a popup is shown.
    /// </summary>
    public sealed partial class PopupExpression
    {
        /// <summary>
        /// Creates a new instance of a PopupExpression.
        /// </summary>
        public PopupExpression() : this(new CorePopupExpression()) { }
    }
}

using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Specifies the types and resolution of data to use for a <see cref="PopupField"/>.
    /// </summary>
    public sealed partial class PopupFieldFormat
    {
        /// <summary>
        /// Creates a new instance of a PopupFieldFormat.
        /// </summary>
        public PopupFieldFormat() : this(new CorePopupFieldFormat()) { }
    }
}

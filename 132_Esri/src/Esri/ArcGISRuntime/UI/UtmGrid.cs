using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Represent Utm grid.
    /// </summary>
    public sealed class UtmGrid : Grid
    {
        /// <summary>
        /// This cast can't fail because the only constructor passes a CoreUTMGrid to the base
        /// class, though nothing here uses it yet.
        /// </summary>
        private CoreUTMGrid CoreUtmGrid => (CoreUTMGrid)CoreGrid;

        /// <summary>
        /// Constructs a new instance of Utm grid.
        /// </summary>
        private UtmGrid(CoreUTMGrid parameter) : base(parameter)
        {

        }

        /// <summary>
        /// Null in gives null out. Each call wraps the native grid in a new object.
        /// </summary>
        [return: NotNullIfNotNull(nameof(parameter))]
        internal static UtmGrid? CreateFromCore(CoreUTMGrid? parameter)
        {
            if (parameter == null)
                return null;

            return new UtmGrid(parameter);
        }

        /// <summary>
        /// Constructs a new instance of Utm grid.
        /// </summary>
        public UtmGrid() : this(new CoreUTMGrid())
        {
        }
    }
}

using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Represent Usng grid.
    /// </summary>
    public sealed class UsngGrid : Grid
    {
        /// <summary>
        /// This cast can't fail because the only constructor passes a CoreUSNGGrid to the base
        /// class.
        /// </summary>
        private CoreUSNGGrid CoreUsngGrid => (CoreUSNGGrid)CoreGrid;

        /// <summary>
        /// Constructs a new instance of Usng grid.
        /// </summary>
        private UsngGrid(CoreUSNGGrid parameter) : base(parameter)
        {

        }

        /// <summary>
        /// Null in gives null out. Each call wraps the native grid in a new object.
        /// </summary>
        [return: NotNullIfNotNull(nameof(parameter))]
        internal static UsngGrid? CreateFromCore(CoreUSNGGrid? parameter)
        {
            if (parameter == null)
                return null;

            return new UsngGrid(parameter);
        }

        /// <summary>
        /// Constructs a new instance of Usng grid.
        /// </summary>
        public UsngGrid() : this(new CoreUSNGGrid())
        {
        }

        /// <summary>
        /// Get or set the label unit for the Usng grid.
        /// </summary>
        public UsngGridLabelUnit LabelUnit
        {
            get
            {
                // The enum cast relies on UsngGridLabelUnit and CoreUSNGGridLabelUnit sharing
                // numeric values.
                return (UsngGridLabelUnit)CoreUsngGrid.LabelUnit;
            }
            set
            {
                CoreUsngGrid.LabelUnit = (CoreUSNGGridLabelUnit)value;
            }
        }
    }
}

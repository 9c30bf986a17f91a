using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Represent Mgrs grid.
    /// </summary>
    public sealed class MgrsGrid : Grid
    {
        /// <summary>
        /// This cast can't fail because the only constructor passes a CoreMGRSGrid to the base
        /// class.
        /// </summary>
        private CoreMGRSGrid CoreMgrsGrid => (CoreMGRSGrid)CoreGrid;

        /// <summary>
        /// Constructs a new instance of Mgrs grid.
        /// </summary>
        private MgrsGrid(CoreMGRSGrid parameter) : base(parameter)
        {

        }

        /// <summary>
        /// Null in gives null out. Each call wraps the native grid in a new object.
        /// </summary>
        [return: NotNullIfNotNull(nameof(parameter))]
        internal static MgrsGrid? CreateFromCore(CoreMGRSGrid? parameter)
        {
            if (parameter == null)
                return null;

            return new MgrsGrid(parameter);
        }

        /// <summary>
        /// Constructs a new instance of Mgrs grid.
        /// </summary>
        public MgrsGrid() : this(new CoreMGRSGrid())
        {
        }

        /// <summary>
        /// Get or set the label unit for the Mgrs.
        /// </summary>
        public MgrsGridLabelUnit LabelUnit
        {
            get
            {
                // The enum cast relies on MgrsGridLabelUnit and CoreMGRSGridLabelUnit sharing
                // numeric values.
                return (MgrsGridLabelUnit)CoreMgrsGrid.LabelUnit;
            }
            set
            {
                CoreMgrsGrid.LabelUnit = (CoreMGRSGridLabelUnit)value;
            }
        }
    }
}

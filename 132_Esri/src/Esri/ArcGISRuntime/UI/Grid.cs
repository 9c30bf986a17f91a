using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Base class for coordinate grids.
    /// </summary>
    public abstract class Grid
    {
        private readonly CoreGrid _coreReference;

        internal CoreGrid CoreGrid => _coreReference;

        /// <summary>
        /// The native grid is held for the life of this wrapper; every property reads or writes it
        /// directly, with no local caching.
        /// </summary>
        internal Grid(CoreGrid parameter)
        {
            _coreReference = parameter;
        }

        [return: NotNullIfNotNull(nameof(grid))]
        internal static Grid? CreateFromCore(CoreGrid? grid)
        {
            if (grid == null)
                return null;

            // Picks the wrapper subclass from the native object's type tag, so the derived getters
            // can cast CoreGrid safely.
            switch (grid.ObjectType)
            {
                case CoreGridType.LatitudeLongitudeGrid:
                    return LatitudeLongitudeGrid.CreateFromCore((CoreLatitudeLongitudeGrid)grid);
                case CoreGridType.MGRSGrid:
                    return MgrsGrid.CreateFromCore((CoreMGRSGrid)grid);
                case CoreGridType.USNGGrid:
                    return UsngGrid.CreateFromCore((CoreUSNGGrid)grid);
                case CoreGridType.UTMGrid:
                    return UtmGrid.CreateFromCore((CoreUTMGrid)grid);
                default:
                    // A native grid type with no wrapper fails here, naming the type, instead of
                    // returning null.
                    throw new System.InvalidOperationException(grid.ObjectType.ToString());
            }
        }

        /// <summary>
        /// Get or set if grid is visible.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return _coreReference.IsVisible;
            }
            set
            {
                _coreReference.IsVisible = value;
            }
        }

        /// <summary>
        /// Distance in density-independent pixels from gridlines to label.
        /// </summary>
        public double LabelOffset
        {
            get
            {
                return _coreReference.LabelOffset;
            }
            set
            {
                _coreReference.LabelOffset = value;
            }
        }

        /// <summary>
        /// Placement of gridline labels.
        /// </summary>
        public GridLabelPosition LabelPosition
        {
            get
            {
                // Plain enum casts assume GridLabelPosition and CoreGridLabelPosition share the
                // same numeric values.
                return (GridLabelPosition)_coreReference.LabelPosition;
            }
            set
            {
                _coreReference.LabelPosition = (CoreGridLabelPosition)value;
            }
        }

        /// <summary>
        /// Get or set if grid line label is visible.
        /// </summary>
        public bool IsLabelVisible
        {
            get
            {
                return _coreReference.LabelVisibility;
            }
            set
            {
                _coreReference.LabelVisibility = value;
            }
        }

        /// <summary>
        /// Get the number of grid levels.
        /// </summary>
        public long LevelCount
        {
            get
            {
                return _coreReference.LevelCount;
            }
        }

        /// <summary>
        /// Get the line symbol for the grid.
        /// </summary>
        public Symbology.Symbol? GetLineSymbol(long level)
        {
            return Symbology.Symbol.CreateFromCore(_coreReference.GetLineSymbol(level));
        }

        /// <summary>
        /// Get the text symbol for the grid.
        /// </summary>
        public Symbology.Symbol? GetTextSymbol(long level)
        {
            return Symbology.Symbol.CreateFromCore(_coreReference.GetTextSymbol(level));
        }

        /// <summary>
        /// Set linesymbol at specific level.
        /// </summary>
        public void SetLineSymbol(long level, Symbology.Symbol? lineSymbol)
        {
            // Null is rejected here, before the native call, even though the parameter type allows
            // it.
            _coreReference.SetLineSymbol(level, lineSymbol?.CoreSymbol ?? throw new System.ArgumentNullException(nameof(lineSymbol)));
        }

        /// <summary>
        /// Set textSymbol at specific level.
        /// </summary>
        public void SetTextSymbol(long level, Symbology.Symbol? textSymbol)
        {
            _coreReference.SetTextSymbol(level, textSymbol?.CoreSymbol ?? throw new System.ArgumentNullException(nameof(textSymbol)));
        }
    }
}

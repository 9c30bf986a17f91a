using System;
using System.Windows.Media;
using RuntimeCoreNet;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Style options that are used when the grid is rendered at a certain map scale level.
    /// </summary>
    /// <remarks>All grid types use the same MapGridLevel class that specifies the map grid style.<br />
    /// The properties of MapGridLevel have default values.  
    /// Use the properties to customize the grid line and label properties.
    /// </remarks>
    public class MapGridLevel
    {
        Color _lineColor = Colors.Black;
        int _lineWidth = 1;
        Color _labelColor = Colors.White;
        bool _areLabelsVisible = true;
        bool _areLinesVisible = true;

        /// <summary>
        /// Raised only when a property really changes value. Assigning the current value raises
        /// nothing.
        /// </summary>
        internal event Action Changed;
        private void RaiseChanged()
        {
            if (Changed != null)
                Changed();
        }

        /// <summary>
        /// The color of the grid lines. Defaults to Color.Black.
        /// </summary>
        public Color LineColor 
        { 
            get 
            { 
                return _lineColor; 
            } 
            set 
            {
                if (_lineColor == value)
                    return;
                _lineColor = value;
                RaiseChanged();
            }
        }

        /// <summary>
        /// The width of the grid lines in pixels. Defaults to 1.
        /// </summary>
        public int LineWidth 
        { 
            get 
            { 
                return _lineWidth; 
            } 
            set 
            {
                // The unchanged-value check runs first. After it, negative widths are rejected and
                // zero is accepted, so the stored width is never below zero.
                if (_lineWidth == value)
                    return;
                else if (value < 0)
                    throw new ArgumentException();
                else
                {
                    _lineWidth = value;
                    RaiseChanged();
                }
            }
        }

        /// <summary>
        /// The color for the grid labels. Defaults to Color.White.
        /// </summary>
        public Color LabelColor 
        { 
            get 
            { 
                return _labelColor; 
            } 
            set 
            {
                if (_labelColor == value)
                    return;
                _labelColor = value;
                RaiseChanged();
            }
        }

        /// <summary>
        /// Whether or not grid labels are visible. Defaults to true.
        /// </summary>
        public bool AreLabelsVisible 
        { 
            get 
            { 
                return _areLabelsVisible; 
            } 
            set 
            {
                if (_areLabelsVisible == value)
                    return;
                _areLabelsVisible = value;
                RaiseChanged();
            }
        }

        /// <summary>
        /// Whether or not grid lines are visible. Defaults to true.
        /// </summary>
        public bool AreLinesVisible 
        { 
            get 
            { 
                return _areLinesVisible; 
            } 
            set 
            {
                if (_areLinesVisible == value)
                    return;
                _areLinesVisible = value;
                RaiseChanged();
            }
        }

        /// <summary>
        /// Builds the native style from the current values. The setter keeps the width at zero or
        /// above, so the cast to uint never wraps.
        /// </summary>
        internal CoreGridLevelStyle GetInteropStruct()
        {
            return new CoreGridLevelStyle
            {
                LabelColor = LabelColor.ToUint(),
                LabelsVisible = AreLabelsVisible,
                LineColor = LineColor.ToUint(),
                LineWidth = (uint)LineWidth,
                LinesVisible = AreLinesVisible,
            };
        }

        /// <summary>
        /// Values go through the public setters. A native width above int.MaxValue turns negative
        /// in the cast, and the setter then throws ArgumentException. The new level has no Changed
        /// handlers yet, so no events reach anyone.
        /// </summary>
        internal static MapGridLevel FromInteropStruct(CoreGridLevelStyle style)
        {
            var mgl = new MapGridLevel();
            mgl.LabelColor = style.LabelColor.FromUint();
            mgl.LineColor = style.LineColor.FromUint();
            mgl.LineWidth = (int)style.LineWidth;
            mgl.AreLabelsVisible = style.LabelsVisible;
            mgl.AreLinesVisible = style.LinesVisible;
            return mgl;
        }
    }
}

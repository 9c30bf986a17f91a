/*
 * Holds the edit permissions for a sketch (rotate, move, resize mode, vertex editing,
 * selection-before-drag and vertex edit mode) as properties that raise PropertyChanged only when a
 * value actually changes. Alongside them, static helpers work out default permissions from a
 * creation mode and a geometry type. Each Is*Allowed helper returns the matching flag of a
 * supplied configuration and otherwise falls back to a rule built on UseCreationMode. GetDefault
 * assembles a full configuration from those same fallback rules.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// Configuration to control edit behavior for a SketchEditor's geometry.
    /// </summary>
    [Obsolete("Use GeometryEditor with InteractionConfiguration instead")]
    public sealed class SketchEditConfiguration : INotifyPropertyChanged
    {
        #region Constructors
        /// <summary>
        /// Constructs the SketchEditConfiguration configuration class with default behavior.
        /// </summary>
        public SketchEditConfiguration()
        {
            // Set default properties.
            AllowRotate = false;
            // No handler can be attached while the constructor runs, so OnPropertyChanged finds
            // PropertyChanged null and these assignments only set the backing fields.
            AllowMove = true;
            ResizeMode = SketchResizeMode.None;
            AllowVertexEditing = true;
            RequireSelectionBeforeDrag = true;
            VertexEditMode = SketchVertexEditMode.InteractionEdit;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets a value indicating whether a geometry can be rotated.
        /// </summary>
        public bool AllowRotate
        {
            get => _allowRotate;
            set
            {
                // The equality guard means assigning the same value twice raises PropertyChanged
                // once, so listeners react only to real changes.
                if (_allowRotate != value)
                {
                    _allowRotate = value;
                    // CallerMemberName fills in "AllowRotate", so the event carries this
                    // property's name without a string literal.
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a geometry can be moved.
        /// </summary>
        public bool AllowMove
        {
            get => _allowMove;
            set
            {
                if (_allowMove != value)
                {
                    _allowMove = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a vertex of a geometry can be edited.
        /// </summary>
        public bool AllowVertexEditing
        {
            get => _allowVertexEditing;
            set
            {
                // Same change-only rule as the other setters, written as an early return.
                if (_allowVertexEditing == value) return;
                _allowVertexEditing = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether a geometry can be resized. Not applicable for points. 
        /// </summary>
        public SketchResizeMode ResizeMode
        {
            get => _resizeMode;
            set
            {
                if (_resizeMode != value)
                {
                    _resizeMode = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the vertex edit mode.
        /// </summary>
        public SketchVertexEditMode VertexEditMode
        {
            get => _vertexEditMode;
            set 
            { 
                if (_vertexEditMode != value)
                {
                    _vertexEditMode = value;
                    OnPropertyChanged();
                }
            }
        }
            
        /// <summary>
        /// Gets or sets a value indicating if selection is required before point based editing gestures are allowed. The default is true.
        /// </summary>
        public bool RequireSelectionBeforeDrag
        {
            get => _requireSelectionBeforeDrag;
            set
            {
                if (_requireSelectionBeforeDrag != value)
                {
                    _requireSelectionBeforeDrag = value;
                    OnPropertyChanged();
                }
            }
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// For a point (a MapPoint geometry, or Point mode where the mode applies), only moving
        /// counts as editing. For other shapes any one permission is enough. Example: a polygon
        /// with AllowMove and AllowVertexEditing false but ResizeMode not None returns true.
        /// </summary>
        internal bool IsEditAllowed(SketchCreationMode creationMode, Geometry.Geometry geometry)
        {
            return IsPoint(creationMode, geometry) ?
                AllowMove :
                AllowVertexEditing
                || AllowMove
                || ResizeMode != SketchResizeMode.None
                || AllowRotate;
        }

        /// <summary>
        /// Type patterns never match null, so a null geometry or an unlisted type such as Envelope
        /// falls through to Point.
        /// </summary>
        internal static SketchCreationMode GetDefaultCreationMode(Geometry.Geometry geometry)
        {
            return geometry switch
            {
                MapPoint => SketchCreationMode.Point,
                Polyline => SketchCreationMode.Polyline,
                Polygon => SketchCreationMode.Polygon,
                Multipoint => SketchCreationMode.Multipoint,
                _ => SketchCreationMode.Point,
            };
        }

        /// <summary>
        /// True when there is no geometry, because the mode alone then decides, or when the
        /// geometry is the type the mode produces: Circle with a Polygon is true, Circle with a
        /// Polyline is false, and unlisted modes are false. NotNullWhen(false) tells the compiler
        /// that a false result implies a non-null geometry.
        /// </summary>
        internal static bool UseCreationMode(SketchCreationMode creationMode, [NotNullWhen(false)] Geometry.Geometry? geometry)
        {
            return geometry == null || creationMode switch
            {
                SketchCreationMode.Point => geometry is MapPoint,
                SketchCreationMode.Polyline => geometry is Polyline,
                SketchCreationMode.FreehandLine => geometry is Polyline,
                SketchCreationMode.Polygon => geometry is Polygon,
                SketchCreationMode.Arrow => geometry is Polygon,
                SketchCreationMode.Circle => geometry is Polygon,
                SketchCreationMode.Ellipse => geometry is Polygon,
                SketchCreationMode.Rectangle => geometry is Polygon,
                SketchCreationMode.Triangle => geometry is Polygon,
                SketchCreationMode.FreehandPolygon => geometry is Polygon,
                SketchCreationMode.Multipoint => geometry is Multipoint,
                _ => false
            };
        }

        /// <summary>
        /// An explicit configuration always wins. Without one, Multipoint mode applied to a
        /// multipoint or null geometry is not movable. Otherwise the result depends only on the
        /// geometry not being a Multipoint, so a null geometry in Polygon mode is movable.
        /// </summary>
        internal static bool IsMoveAllowed(SketchEditConfiguration? editConfiguration, SketchCreationMode creationMode, Geometry.Geometry geometry)
        {
            if (editConfiguration != null)
            {
                return editConfiguration.AllowMove;
            }

            if (SketchEditConfiguration.UseCreationMode(creationMode, geometry))
            {
                if (creationMode == SketchCreationMode.Multipoint)
                {
                    return false;
                }
            }

            return geometry is not Multipoint;
        }


        /// <summary>
        /// By default only the Arrow, Ellipse, Rectangle and Triangle modes rotate, and only when
        /// the mode matches the geometry. Circle, freehand and vertex modes, and any mismatched
        /// geometry, give false.
        /// </summary>
        internal static bool IsRotateAllowed(SketchEditConfiguration? editConfiguration, SketchCreationMode creationMode, Geometry.Geometry geometry)
        {
            if (editConfiguration != null)
            {
                return editConfiguration.AllowRotate;
            }

            if (SketchEditConfiguration.UseCreationMode(creationMode, geometry))
            {
                if (creationMode == SketchCreationMode.Arrow ||
                    creationMode is SketchCreationMode.Ellipse or SketchCreationMode.Rectangle or SketchCreationMode.Triangle)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// When the mode applies, only the Polyline, Polygon and Multipoint modes allow vertex
        /// editing, so shape and freehand sketches do not. When the mode does not apply, the
        /// geometry type decides. Example: Rectangle mode with a Polyline geometry returns true.
        /// </summary>
        internal static bool IsVertexEditingAllowed(SketchEditConfiguration? editConfiguration, SketchCreationMode creationMode, Geometry.Geometry geometry)
        {
            if (editConfiguration != null)
            {
                return editConfiguration.AllowVertexEditing;
            }

            if (SketchEditConfiguration.UseCreationMode(creationMode, geometry))
            {
                return creationMode is
                    SketchCreationMode.Polyline or
                    SketchCreationMode.Polygon or
                    SketchCreationMode.Multipoint;
            }

            return geometry is Polyline or Polygon or Multipoint;
        }

        /// <summary>
        /// Resizing counts as allowed whenever the effective mode, configured or default, is
        /// anything other than None.
        /// </summary>
        internal static bool IsResizeAllowed(SketchEditConfiguration? editConfiguration, SketchCreationMode creationMode, Geometry.Geometry geometry)
        {
            return editConfiguration != null
                ? editConfiguration.ResizeMode != SketchResizeMode.None
                : GetDefaultResizeMode(creationMode, geometry) != SketchResizeMode.None;
        }

        /// <summary>
        /// A Circle resizes Uniform and the other drag-drawn shapes resize Stretch. Vertex and
        /// freehand modes, and geometries that do not match the mode, resize None.
        /// </summary>
        private static SketchResizeMode GetDefaultResizeMode(SketchCreationMode creationMode, Geometry.Geometry geometry)
        {
            if (UseCreationMode(creationMode, geometry))
            {
                switch (creationMode)
                {
                    case SketchCreationMode.Circle:
                        return SketchResizeMode.Uniform;
                    case SketchCreationMode.Arrow:
                    case SketchCreationMode.Ellipse:
                    case SketchCreationMode.Rectangle:
                    case SketchCreationMode.Triangle:
                        return SketchResizeMode.Stretch;
                }
            }

            return SketchResizeMode.None;
        }

        /// <summary>
        /// The range test relies on the SketchCreationMode declaration order keeping Polygon
        /// through Triangle contiguous; reordering the enum would change which modes count as
        /// polygons.
        /// </summary>
        internal static bool IsPolygon(SketchCreationMode creationMode, Geometry.Geometry geometry)
        {
            if (geometry is Polygon)
            {
                return true;
            }

            if (SketchEditConfiguration.UseCreationMode(creationMode, geometry))
            {
                if (creationMode >= SketchCreationMode.Polygon && creationMode <= SketchCreationMode.Triangle ||
                    creationMode == SketchCreationMode.FreehandPolygon)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// An actual Polyline always qualifies. Otherwise only the Polyline and FreehandLine modes
        /// do, and only when the mode applies.
        /// </summary>
        internal static bool IsPolyline(SketchCreationMode creationMode, Geometry.Geometry geometry)
        {
            if (geometry is Polyline)
            {
                return true;
            }

            if (SketchEditConfiguration.UseCreationMode(creationMode, geometry))
            {
                if (creationMode == SketchCreationMode.Polyline ||
                    creationMode == SketchCreationMode.FreehandLine)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A MapPoint geometry qualifies whatever the mode. A null geometry qualifies only in Point
        /// mode.
        /// </summary>
        internal static bool IsPoint(SketchCreationMode creationMode, Geometry.Geometry geometry)
        {
            if (geometry is MapPoint)
            {
                return true;
            }

            if (SketchEditConfiguration.UseCreationMode(creationMode, geometry))
            {
                if (creationMode == SketchCreationMode.Point)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The out value is set to false first so it is assigned on every path, including the modes
        /// that return false.
        /// </summary>
        internal static bool IsDrawnByDrag(SketchCreationMode creationMode, out bool isDrawnFromShape)
        {
            isDrawnFromShape = false;

            switch (creationMode)
            {
                case SketchCreationMode.Arrow:
                case SketchCreationMode.Circle:
                case SketchCreationMode.Ellipse:
                case SketchCreationMode.Rectangle:
                case SketchCreationMode.Triangle:
                    // Drawn from the shape, e.g. pointer down defines the center of a circle.
                    isDrawnFromShape = true;
                    return true;
                case SketchCreationMode.FreehandLine:
                case SketchCreationMode.FreehandPolygon:
                    // Drawn from pointer down to up.
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The comparison depends on enum order: any mode valued at or below Polygon, plus
        /// Multipoint, counts as drawn vertex by vertex when the mode applies. A configuration that
        /// allows vertex editing also enables it for polyline, polygon and multipoint geometries.
        /// Without a configuration, a mismatched geometry gives false.
        /// </summary>
        internal static bool IsDrawnWithVertex(SketchEditConfiguration? editConfiguration, SketchCreationMode creationMode, [NotNullWhen(false)] Geometry.Geometry? geometry)
        {
            if (SketchEditConfiguration.UseCreationMode(creationMode, geometry))
            {
                if (creationMode <= SketchCreationMode.Polygon ||
                    creationMode == SketchCreationMode.Multipoint)
                {
                    return true;
                }
            }

            if (editConfiguration != null && ((geometry is Polyline || geometry is Polygon || geometry is Multipoint) &&
                editConfiguration.AllowVertexEditing))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Passing null to each helper selects its default rule, and disableEdit forces all four
        /// permissions off. The initializer runs after the constructor, so
        /// RequireSelectionBeforeDrag and VertexEditMode keep the constructor's values. Example:
        /// Circle mode gives AllowMove true, AllowRotate false, AllowVertexEditing false and
        /// ResizeMode Uniform.
        /// </summary>
        internal static SketchEditConfiguration GetDefault(SketchCreationMode creationMode, Geometry.Geometry geometry, bool disableEdit = false)
        {
            return new SketchEditConfiguration
            {
                AllowMove = !disableEdit && IsMoveAllowed(null, creationMode, geometry),
                AllowRotate = !disableEdit && IsRotateAllowed(null, creationMode, geometry),
                AllowVertexEditing = !disableEdit && IsVertexEditingAllowed(null, creationMode, geometry),
                ResizeMode = disableEdit ? SketchResizeMode.None : GetDefaultResizeMode(creationMode, geometry)
            };
        }
        #endregion

        #region Private Properties and Fields
        /// <summary>
        /// Backing fields, written only by the constructor and the property setters so that every
        /// change goes through the notification guard.
        /// </summary>
        private bool _allowRotate;
        private SketchResizeMode _resizeMode;
        private bool _allowMove;
        private bool _requireSelectionBeforeDrag;
        private bool _allowVertexEditing;
        private SketchVertexEditMode _vertexEditMode;
        #endregion

        #region INotifyPropertyChanged Implementation
        /// <summary>
        /// Invoked when a property has changed its value.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Informs listeners that a specific property within this configuration has changed.
        /// </summary>
        /// <param name="propertyName">Name of the property that changed.</param>
        private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // The event is skipped when there are no subscribers or the caller supplied no name.
            if (PropertyChanged != null && !string.IsNullOrEmpty(propertyName))
            {
                // The sender is this configuration, so a listener shared by several configurations
                // can tell which one changed.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}

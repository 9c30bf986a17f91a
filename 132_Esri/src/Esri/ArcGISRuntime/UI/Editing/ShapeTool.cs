using Esri.ArcGISRuntime.Internal;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// A subtype of the <see cref="GeometryEditorTool" />, which creates a rectangle, ellipse, arrow, circle, or sector.
    /// </summary>
    public sealed class ShapeTool : GeometryEditorTool
    {
        #region Generated Code
        /// <summary>
        /// Caches the wrapper for the core configuration. It is filled on first read and replaced
        /// only by the setter.
        /// </summary>
        private InteractionConfiguration? _lazyConfiguration;

        /// <summary>
        /// ShapeTool is only built from a CoreShapeTool, so this cast of the base core tool holds.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreShapeTool CoreShapeTool => (RuntimeCoreNet.GeneratedWrappers.CoreShapeTool)CoreGeometryEditorTool;

        private readonly System.Object _thisLock = new object();
        private ShapeTool(RuntimeCoreNet.GeneratedWrappers.CoreShapeTool coreReference) : base(coreReference)
        {
        }

        [return: NotNullIfNotNull(nameof(shapeTool))]
        internal static ShapeTool? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreShapeTool? shapeTool)
        {
            if (shapeTool is RuntimeCoreNet.GeneratedWrappers.CoreShapeTool coreShapeTool)
            {
                return new ShapeTool(coreShapeTool);
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Gets or sets the interaction configuration for the shape tool.
        /// </summary>
        public InteractionConfiguration Configuration
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyConfiguration, _thisLock, CoreShapeTool, (c) => InteractionConfiguration.CreateFromCore(c.Configuration)  );
            }
            set
            {
                lock (_thisLock)
                {
                    // Configuration is never null, so a null value never takes this early return
                    // and throws below.
                    if (Configuration == value)
                    {
                        return;
                    }
                    // The core object is assigned first. If that throws, the cached wrapper still
                    // matches the core configuration.
                    CoreShapeTool.Configuration = value?.CoreInteractionConfiguration ?? throw new ArgumentNullException(nameof(Configuration));
                    _lazyConfiguration = value;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets the shape that is currently being drawn by the tool.
        /// </summary>
        public ShapeToolType ShapeType => (ShapeToolType)CoreShapeTool.ShapeType;

        /// <summary>
        /// Creates a new ShapeTool instance that's configured for drawing a given shape.
        /// </summary>
        /// <param name="shapeType">Indicates which shape the new instance should draw.  </param>
        public static ShapeTool Create(ShapeToolType shapeType)
        {
            // There is no public constructor, so this is the public way to get a ShapeTool. The
            // shape type maps to the core enum by numeric value, and a non-null core result always
            // gives a non-null tool.
            return ShapeTool.CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreShapeTool.Create((RuntimeCoreNet.GeneratedWrappers.CoreShapeToolType)shapeType));
        }
    }
}

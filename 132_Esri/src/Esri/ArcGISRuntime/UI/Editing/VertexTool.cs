using System;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Modifies <see cref="Geometry"/> by adding, moving, or removing vertices.
    /// </summary>
    public sealed class VertexTool : GeometryEditorTool
    {
        private InteractionConfiguration? _lazyConfiguration;
        private readonly object _thisLock = new object();

        /// <summary>
        /// Creates an instance of VertexTool with internal <see cref="CoreVertexTool"/> instance.
        /// </summary>
        private VertexTool(CoreVertexTool coreReference) :
          base(coreReference)
        {
        }

        /// <summary>
        /// Null in gives null out.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(part))]
        internal static VertexTool? CreateFromCore(CoreVertexTool? part)
        {
            if (part != null)
            {
                return new VertexTool(part);
            }
            return null;
        }

        /// <summary>
        /// Initializes a new instance of the VertexTool class.
        /// </summary>
        /// <since>100.9</since>
        public VertexTool() :
          this(new CoreVertexTool())
        {
        }

        internal new CoreVertexTool CoreVertexTool
        {
            get
            {
                return (CoreVertexTool)CoreGeometryEditorTool;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="InteractionConfiguration"/> to configure how a specific tool interacts with the <see cref="GeometryEditor"/> at a high level.
        /// </summary>
        public InteractionConfiguration? Configuration
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyConfiguration, _thisLock, CoreVertexTool, c => InteractionConfiguration.CreateFromCore(c.Configuration));
            }
            set
            {
                lock (_thisLock)
                {
                    // Setting the current instance again does nothing and raises no change event.
                    if (ReferenceEquals(Configuration, value))
                    {
                        return;
                    }
                    CoreVertexTool c = CoreVertexTool;
                    // Null is rejected after the equality check, so setting null while the getter
                    // returns null raises no exception.
                    var v = value?.CoreInteractionConfiguration;
                    if (v == null)
                    {
                        // The core tool is left unchanged when this throws.
                        throw new ArgumentNullException(nameof(Configuration));
                    }
                    // The core value is written before the cache, so a throw here leaves the
                    // cached value as it was.
                    c.Configuration = v;
                    _lazyConfiguration = value;
                }
                // Raised outside the lock so that handlers reading Configuration cannot deadlock
                // on it.
                OnPropertyChanged(nameof(Configuration));
            }
        }
    }
}

using Esri.ArcGISRuntime.Internal;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// A subtype of the <see cref="GeometryEditorTool" /> class, which places vertices at the center of the screen under a reticle, so user can adjust the location by panning&amp;zooming the view and place vertices  accurately with the help of visual cues (such as grid).
    /// </summary>
    public class ReticleTool : GeometryEditorTool
    {
        #region Generated Code
        /// <summary>
        /// Caches the wrapper for the core reticle. It is filled on the first read of Reticle and
        /// replaced by the setter.
        /// </summary>
        private GeometryEditorReticle? _lazyReticle;

        internal RuntimeCoreNet.GeneratedWrappers.CoreReticleTool CoreReticleTool { get; }

        /// <summary>
        /// This lock guards the reticle cache. It is private, so subclasses guard their own caches
        /// with separate locks.
        /// </summary>
        private readonly System.Object _thisLock = new object();

        internal ReticleTool(RuntimeCoreNet.GeneratedWrappers.CoreReticleTool coreReference) : base(coreReference)
        {
            CoreReticleTool = coreReference;
        }

        [return: NotNullIfNotNull(nameof(tool))]
        internal static ReticleTool? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreReticleTool? tool)
        {
            if (tool is null)
            {
                return null;
            }
            // Dispatching on the core object's type makes the returned wrapper the concrete
            // subclass. Any type not listed throws NotSupportedException, and a plain ReticleTool
            // is never returned.
            switch (tool.ObjectType)
            {
                case RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorToolType.ReticleVertexTool:
                    return ReticleVertexTool.CreateFromCore((RuntimeCoreNet.GeneratedWrappers.CoreReticleVertexTool)tool);
                case RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorToolType.ProgrammaticReticleTool:
                    return ProgrammaticReticleTool.CreateFromCore((RuntimeCoreNet.GeneratedWrappers.CoreProgrammaticReticleTool)tool);
                default:
                    throw new NotSupportedException();
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets the reticle instance used by this tool.
        /// </summary>
        public GeometryEditorReticle Reticle
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyReticle, _thisLock, CoreReticleTool, (c) =>  GeometryEditorReticle.CreateFromCore(c.Reticle) );
            }
            set
            {
                lock (_thisLock)
                {
                    // Reticle is never null here, so a null value never returns early and always
                    // reaches the throw below.
                    if (Reticle == value)
                    {
                        return;
                    }
                    // The core object is assigned before the cache, so if the core setter throws,
                    // the cache still holds the previous wrapper.
                    CoreReticleTool.Reticle = value?.CoreGeometryEditorReticle ?? throw new ArgumentNullException(nameof(Reticle));
                    _lazyReticle = value;
                }
                // The event is raised after the lock is released, so handlers do not run while
                // holding _thisLock.
                OnPropertyChanged();
            }
        }
    }
}

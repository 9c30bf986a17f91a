using Esri.ArcGISRuntime.Internal;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// A subclass of the <see cref="ReticleTool" /> class, which places individual vertices under the reticle that can be used with multipoint geometries.
    /// </summary>
    public sealed class ReticleVertexTool : ReticleTool
    {
        #region Generated Code
        /// <summary>
        /// Caches the configuration wrapper. It is filled on first read and replaced only by the
        /// setter.
        /// </summary>
        private ReticleInteractionConfiguration? _lazyConfiguration;

        /// <summary>
        /// The constructors accept only a CoreReticleVertexTool, so this cast of the base core tool
        /// always holds.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreReticleVertexTool CoreReticleVertexTool => (RuntimeCoreNet.GeneratedWrappers.CoreReticleVertexTool)CoreGeometryEditorTool;

        /// <summary>
        /// This lock is separate from the one in ReticleTool, so the Configuration and Reticle
        /// caches are guarded independently.
        /// </summary>
        private readonly System.Object _thisLock = new object();
        private ReticleVertexTool(RuntimeCoreNet.GeneratedWrappers.CoreReticleVertexTool coreReference) : base(coreReference)
        {
        }

        [return: NotNullIfNotNull(nameof(part))]
        internal static ReticleVertexTool? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreReticleVertexTool? part)
        {
            if (part is RuntimeCoreNet.GeneratedWrappers.CoreReticleVertexTool corePart)
            {
                return new ReticleVertexTool(corePart);
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="ReticleVertexTool" /> class. Constructors returned from this API may be null.
        /// </summary>
        public ReticleVertexTool() : this(new RuntimeCoreNet.GeneratedWrappers.CoreReticleVertexTool())
        {

        }

        /// <summary>
        /// Gets or sets the interaction configuration for the reticle tool.
        /// </summary>
        public ReticleInteractionConfiguration Configuration
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyConfiguration, _thisLock, CoreReticleVertexTool, (c) =>  ReticleInteractionConfiguration.CreateFromCore(c.Configuration) );
            }
            set
            {
                lock (_thisLock)
                {
                    // The getter never returns null, so a null value always goes on to the
                    // ArgumentNullException below.
                    if (Configuration == value)
                    {
                        return;
                    }
                    // The core object is updated before the cache. If the core setter throws, the
                    // old wrapper stays cached.
                    CoreReticleVertexTool.Configuration = value?.CoreReticleInteractionConfiguration ?? throw new ArgumentNullException(nameof(Configuration));
                    _lazyConfiguration = value;
                }
                // The event is raised outside the lock, so handlers that read Configuration do not
                // contend with the setter.
                OnPropertyChanged();
            }
        }
    }
}

/*
 * Wraps a core freehand geometry editor tool and exposes its interaction configuration as a cached
 * managed wrapper. The getter builds the wrapper from the core configuration and caches it in
 * _lazyConfiguration. The setter pushes the new value to the core tool, then replaces the cache,
 * all under _thisLock. It raises a property change only after the lock is released.
 */
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UI.Editing
{
    public sealed class FreehandTool : GeometryEditorTool
    {

        /// <summary>
        /// The cast holds because both constructors pass a CoreFreehandTool to the base.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreFreehandTool CoreFreehandTool => (RuntimeCoreNet.GeneratedWrappers.CoreFreehandTool)CoreGeometryEditorTool;
        #region Private constructors

        private FreehandTool(RuntimeCoreNet.GeneratedWrappers.CoreFreehandTool coreReference) : base(coreReference)
        {
        }

        [return: NotNullIfNotNull("part")]
        internal static new FreehandTool CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreFreehandTool part)
        {
            // A null core object maps to null, which is what the NotNullIfNotNull attribute
            // promises callers.
            return part == null ? null : new FreehandTool(part);
        }
        #endregion Private constructors
        #region Class Interface


        public FreehandTool() :
            this(new RuntimeCoreNet.GeneratedWrappers.CoreFreehandTool())
        {
        }

                              
        public InteractionConfiguration Configuration
        {
            get => RuntimeLazy.GetNonNull(ref _lazyConfiguration, _thisLock, CoreFreehandTool, c => InteractionConfiguration.CreateFromCore(c.Configuration));
            set
            {
                lock (_thisLock)
                {
                    // This compares references, so assigning the same wrapper instance returns
                    // early without an event. Because the getter does not return null, a null
                    // value gets past this check and is rejected on the next line.
                    if ((object)Configuration == value) { return; }
                    {
                                                CoreFreehandTool.Configuration = value?.CoreInteractionConfiguration ?? throw new ArgumentNullException(nameof(Configuration));
                    }
                    _lazyConfiguration = value;
                }
                OnPropertyChanged(nameof(Configuration));
            }
        }
        #endregion Class Interface

        private readonly object _thisLock = new object();

        private InteractionConfiguration _lazyConfiguration;
    }
}

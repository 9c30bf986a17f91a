using Esri.ArcGISRuntime.Internal;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// A subtype of the <see cref="ReticleTool" /> class, which provides programmatic capabilities for reticle tool.
    /// </summary>
    /// <remarks>
    /// Methods that are available on this subtype, in addition to those provided by the <see cref="ReticleTool" />, allow the programmatic performing of actions
    /// and modify behavior of the tool.
    /// </remarks>
    public sealed class ProgrammaticReticleTool : ReticleTool
    {
        #region Generated Code
        /// <summary>
        /// The base class is always given a CoreProgrammaticReticleTool by both constructors, so
        /// this cast holds for every instance.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreProgrammaticReticleTool CoreProgrammaticReticleTool => (RuntimeCoreNet.GeneratedWrappers.CoreProgrammaticReticleTool)CoreReticleTool;

        private ProgrammaticReticleTool(RuntimeCoreNet.GeneratedWrappers.CoreProgrammaticReticleTool coreReference) : base(coreReference)
        {
        }

        /// <summary>
        /// Null gives null. Otherwise each call creates a new wrapper around the core tool.
        /// </summary>
        [return: NotNullIfNotNull(nameof(tool))]
        internal static ProgrammaticReticleTool? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreProgrammaticReticleTool? tool)
        {
            if (tool is RuntimeCoreNet.GeneratedWrappers.CoreProgrammaticReticleTool coreTool)
            {
                return new ProgrammaticReticleTool(coreTool);
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="ProgrammaticReticleTool" /> class. Constructors returned from this API may be null.
        /// </summary>
        public ProgrammaticReticleTool() : this(new RuntimeCoreNet.GeneratedWrappers.CoreProgrammaticReticleTool())
        {
        }

        /// <summary>
        /// Gets or sets a value that determines if moving the reticle during vertex creation shows a live preview.
        /// </summary>
        public bool VertexCreationPreviewEnabled
        {
            get
            {
                return CoreProgrammaticReticleTool.VertexCreationPreviewEnabled;
            }
            set
            {
                // The getter reads the core value, so assigning the current value skips the write
                // and raises no event.
                if (VertexCreationPreviewEnabled == value) return;
                CoreProgrammaticReticleTool.VertexCreationPreviewEnabled = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Commits the element at the current reticle position.
        /// </summary>
        public void PlaceElementAtReticle()
        {
            // This delegates directly to the core tool and raises no PropertyChanged event.
            CoreProgrammaticReticleTool.PlaceElementAtReticle();
        }

        /// <summary>
        /// Picks up the currently selected element
        /// </summary>
        public void PickUpSelectedElement()
        {
            CoreProgrammaticReticleTool.PickUpSelectedElement();
        }

        /// <summary>
        /// Attempts to select an element at the current reticle position.
        /// </summary>
        /// <returns>A <see langword="bool"/> indicating if an element was successfully selected.</returns>
        public bool SelectElementAtReticle()
        {
            // The result comes straight from the core tool. Here false means that no element was
            // selected at the reticle position.
            return CoreProgrammaticReticleTool.SelectElementAtReticle();
        }
    }
}

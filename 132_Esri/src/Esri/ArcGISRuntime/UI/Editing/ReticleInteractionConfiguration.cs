using Esri.ArcGISRuntime.Internal;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Represents how the reticle tool handles user interaction
    /// </summary>
    public sealed class ReticleInteractionConfiguration: INotifyPropertyChanged
    {
        #region Generated Code
        /// <summary>
        /// Settings live only in the core object, and each property reads or writes it directly.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreReticleInteractionConfiguration CoreReticleInteractionConfiguration { get; }

        /// <summary>
        /// Stores the given core object unchanged. The public constructor creates a new one.
        /// </summary>
        internal ReticleInteractionConfiguration(RuntimeCoreNet.GeneratedWrappers.CoreReticleInteractionConfiguration coreReference)
        {
            CoreReticleInteractionConfiguration = coreReference;
        }

        /// <summary>
        /// Null gives null. Every non-null call returns a new wrapper, even for the same core
        /// object.
        /// </summary>
        [return: NotNullIfNotNull(nameof(configuration))]
        internal static ReticleInteractionConfiguration? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreReticleInteractionConfiguration? configuration)
        {
            if (configuration is RuntimeCoreNet.GeneratedWrappers.CoreReticleInteractionConfiguration coreConfiguration)
            {
                return new ReticleInteractionConfiguration(coreConfiguration);
            }
            return null;
        }
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="ReticleInteractionConfiguration" /> class. Constructors returned from this API may be null.
        /// </summary>
        public ReticleInteractionConfiguration()
            : this(new RuntimeCoreNet.GeneratedWrappers.CoreReticleInteractionConfiguration()) { }

        /// <summary>
        /// Gets or sets a value indicating whether the geometry editor allows deletion of the currently selected geometry element.
        /// </summary>
        /// <remarks>
        /// This property is <c>false</c> by default. Importantly, this shouldn't be used to prevent the user from deleting specific vertices or parts.
        /// If the user tries to delete the last part/vertex on a geometry, the completed geometry can be invalid.
        /// </remarks>
        public bool AllowDeletingSelectedElement
        {
            get
            {
                // Read from the core object each time, so no cached value can go stale.
                return CoreReticleInteractionConfiguration.AllowDeletingSelectedElement;
            }
            set
            {
                // The value is compared before writing, so assigning the current value neither
                // writes nor raises PropertyChanged.
                if (CoreReticleInteractionConfiguration.AllowDeletingSelectedElement != value)
                {
                    CoreReticleInteractionConfiguration.AllowDeletingSelectedElement = value;
                    // CallerMemberName supplies "AllowDeletingSelectedElement" as the event's
                    // property name.
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the geometry editor allows mid-vertex selection.
        /// </summary>
        public bool AllowMidVertexSelection
        {
            get
            {
                return CoreReticleInteractionConfiguration.AllowMidVertexSelection;
            }
            set
            {
                if (CoreReticleInteractionConfiguration.AllowMidVertexSelection != value)
                {
                    CoreReticleInteractionConfiguration.AllowMidVertexSelection = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the geometry editor allows moving of the currently selected geometry element.
        /// </summary>
        /// <remarks>
        /// The <c>AllowMovingSelectedElement</c> property is <c>false</c> by default and needs to be set
        /// to <c>true</c> for the currently selected geometry to be moved using the edit indicator followed by tapping
        /// and dragging or using the reticle tool.
        /// </remarks>
        public bool AllowMovingSelectedElement
        {
            get
            {
                return CoreReticleInteractionConfiguration.AllowMovingSelectedElement;
            }
            set
            {
                if (CoreReticleInteractionConfiguration.AllowMovingSelectedElement != value)
                {
                    CoreReticleInteractionConfiguration.AllowMovingSelectedElement = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the geometry editor allows part creation (for example, via Double-tap or by holding and tapping multiple taps when using reticle).
        /// </summary>
        public bool AllowPartCreation
        {
            get
            {
                return CoreReticleInteractionConfiguration.AllowPartCreation;
            }
            set
            {
                if (CoreReticleInteractionConfiguration.AllowPartCreation != value)
                {
                    CoreReticleInteractionConfiguration.AllowPartCreation = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the geometry editor allows vertex creation (for example, via tap gesture or by holding and tapping when using reticle).
        /// </summary>
        public bool AllowVertexCreation
        {
            get
            {
                return CoreReticleInteractionConfiguration.AllowVertexCreation;
            }
            set
            {
                if (CoreReticleInteractionConfiguration.AllowVertexCreation != value)
                {
                    CoreReticleInteractionConfiguration.AllowVertexCreation = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the geometry editor allows vertex selection
        /// </summary>
        public bool AllowVertexSelection
        {
            get
            {
                return CoreReticleInteractionConfiguration.AllowVertexSelection;
            }
            set
            {
                if (CoreReticleInteractionConfiguration.AllowVertexSelection != value)
                {
                    CoreReticleInteractionConfiguration.AllowVertexSelection = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="property">The name of the changed property</param>
        private void OnPropertyChanged([CallerMemberName] string? property = null)
        {
            // Unlike InteractionConfiguration, there is no check for a null or empty name. An
            // explicit null is forwarded, and by INotifyPropertyChanged convention it means that
            // all properties changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }
    }
}

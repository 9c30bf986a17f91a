using Esri.ArcGISRuntime.Internal;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.UI.Editing
{
    /// <summary>
    /// Represents how user interaction is handled for geometry elements on the geometry editor.
    /// </summary>
    public sealed class InteractionConfiguration : INotifyPropertyChanged
    {
        #region Generated Code
        /// <summary>
        /// The wrapper keeps no setting values of its own. Every property reads and writes this
        /// core object, so two wrappers made over the same core object see each other's values.
        /// Only the wrapper that was written to raises PropertyChanged.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreInteractionConfiguration CoreInteractionConfiguration { get; }

        /// <summary>
        /// Stores the given core object as is. The public parameterless constructor passes a newly
        /// created one.
        /// </summary>
        internal InteractionConfiguration(RuntimeCoreNet.GeneratedWrappers.CoreInteractionConfiguration coreReference)
        {
            CoreInteractionConfiguration = coreReference;
        }

        /// <summary>
        /// A null core object gives null, and a non-null one always gives a new wrapper. Callers
        /// passing a non-null object can therefore skip the null check.
        /// </summary>
        [return: NotNullIfNotNull(nameof(configuration))]
        internal static InteractionConfiguration? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreInteractionConfiguration? configuration)
        {
            // Each call wraps the core object in a new instance, so wrappers from separate calls
            // are never the same reference.
            if (configuration is RuntimeCoreNet.GeneratedWrappers.CoreInteractionConfiguration coreConfiguration)
            {
                return new InteractionConfiguration(coreConfiguration);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="InteractionConfiguration" /> class. Constructors returned from this API may be null.
        /// </summary>
        public InteractionConfiguration() : this(new RuntimeCoreNet.GeneratedWrappers.CoreInteractionConfiguration()) { }

        /// <summary>
        /// Gets or sets a value indicating whether the geometry editor allows deletion of the currently selected geometry element.
        /// </summary>
        /// <remarks>
        /// Importantly, this shouldn't be used to prevent the user from deleting specific vertices or parts.
        /// If the user tries to delete the last part/vertex on a geometry, the completed geometry can be invalid.
        /// </remarks>
        public bool AllowDeletingSelectedElement
        {
            get
            {
                // Read from the core object on every call and never cached, so the value also
                // reflects changes made by the SetAllow methods.
                return CoreInteractionConfiguration.AllowDeletingSelectedElement;
            }
            set
            {
                // The value is compared before writing, so assigning the current value raises no
                // PropertyChanged event.
                if (CoreInteractionConfiguration.AllowDeletingSelectedElement != value)
                {
                    CoreInteractionConfiguration.AllowDeletingSelectedElement = value;
                    // CallerMemberName supplies the name of this property, so bound interfaces
                    // refresh only this property.
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether geometries in the <see cref="GeometryEditor" /> can be selected by tapping on geometry edges and fill regions.
        /// </summary>
        /// <remarks>
        /// This is useful when the user may wish to select a geometry, but doesn't need to create new geometries or edit them.
        /// See also <see cref="AllowGeometrySelection"/>.
        /// </remarks>
        public bool AllowGeometrySelection
        {
            get
            {
                return CoreInteractionConfiguration.AllowGeometrySelection;
            }
            set
            {
                if (CoreInteractionConfiguration.AllowGeometrySelection != value)
                {
                    CoreInteractionConfiguration.AllowGeometrySelection = value;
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
                return CoreInteractionConfiguration.AllowMidVertexSelection;
            }
            set
            {
                if (CoreInteractionConfiguration.AllowMidVertexSelection != value)
                {
                    CoreInteractionConfiguration.AllowMidVertexSelection = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the geometry editor allows moving of the currently selected geometry element.
        /// </summary>
        /// <example>
        /// This variable needs to be set to `true` for the currently selected geometry to be moved using the edit indicator followed by tapping and dragging  or using the reticle tool.
        /// </example>
        public bool AllowMovingSelectedElement
        {
            get
            {
                return CoreInteractionConfiguration.AllowMovingSelectedElement;
            }
            set
            {
                if (CoreInteractionConfiguration.AllowMovingSelectedElement != value)
                {
                    CoreInteractionConfiguration.AllowMovingSelectedElement = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the geometry editor allows part creation (e.g., via double-tap or by holding and tapping multiple taps when using the reticle).
        /// </summary>
        public bool AllowPartCreation
        {
            get
            {
                return CoreInteractionConfiguration.AllowPartCreation;
            }
            set
            {
                if (CoreInteractionConfiguration.AllowPartCreation != value)
                {
                    CoreInteractionConfiguration.AllowPartCreation = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the geometry editor allows selecting individual parts with tap gesture.
        /// </summary>
        /// <remarks>
        /// This property is not used by the reticle tool. Setting it won't have any effect, and it will always return <c>false</c>.
        /// </remarks>
        public bool AllowPartSelection
        {
            get
            {
                return CoreInteractionConfiguration.AllowPartSelection;
            }
            set
            {
                if (CoreInteractionConfiguration.AllowPartSelection != value)
                {
                    CoreInteractionConfiguration.AllowPartSelection = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the geometry editor allows vertex creation (e.g., via tap gesture or by holding and tapping when using the reticle).
        /// </summary>
        public bool AllowVertexCreation
        {
            get
            {
                return CoreInteractionConfiguration.AllowVertexCreation;
            }
            set
            {
                if (CoreInteractionConfiguration.AllowVertexCreation != value)
                {
                    CoreInteractionConfiguration.AllowVertexCreation = value;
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
                return CoreInteractionConfiguration.AllowVertexSelection;
            }
            set
            {
                if (CoreInteractionConfiguration.AllowVertexSelection != value)
                {
                    CoreInteractionConfiguration.AllowVertexSelection = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether elements need to be selected with a tap gesture before they are allowed move with a drag gesture.
        /// </summary>
        /// <remarks>
        /// When set to <c>false</c>, elements can be selected by performing a drag gesture over an area inside a geometry. When set to <c>true</c>, the position of the drag gesture does not effect the selected geometry.
        /// </remarks>
        public bool RequireSelectionBeforeMove
        {
            get
            {
                return CoreInteractionConfiguration.RequireSelectionBeforeMove;
            }
            set
            {
                if (CoreInteractionConfiguration.RequireSelectionBeforeMove != value)
                {
                    CoreInteractionConfiguration.RequireSelectionBeforeMove = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the editor allows rotating of the currently selected geometry element.
        /// </summary>
        /// <example>
        /// This variable needs to be set to `true` for the currently selected geometry to be rotated using the keyboard.
        /// </example>
        public bool AllowRotatingSelectedElement
        {
            get
            {
                return CoreInteractionConfiguration.AllowRotatingSelectedElement;
            }
            set
            {
                if (CoreInteractionConfiguration.AllowRotatingSelectedElement != value)
                {
                    CoreInteractionConfiguration.AllowRotatingSelectedElement = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the editor allows scaling/resizing of the currently selected geometry element.
        /// </summary>
        /// <example>
        /// This variable needs to be set to `true` for the currently selected geometry to be scaled using the edit indicator followed by tapping and dragging.
        /// </example>
        public bool AllowScalingSelectedElement
        {
            get
            {
                return CoreInteractionConfiguration.AllowScalingSelectedElement;
            }
            set
            {
                if (CoreInteractionConfiguration.AllowScalingSelectedElement != value)
                {
                    CoreInteractionConfiguration.AllowScalingSelectedElement = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the mode that determines how the currently selected geometry element is scaled when resized.
        /// </summary>
        public GeometryEditorScaleMode ScaleMode
        {
            get
            {
                // The core value maps to the public enum by numeric value, so both enums must keep
                // the same numbers for each mode.
                return (GeometryEditorScaleMode)CoreInteractionConfiguration.ScaleMode;
            }
            set
            {
                // An enum cast does not check range, so an undefined number passes through to the
                // core setter unchanged.
                var newValue = (RuntimeCoreNet.GeneratedWrappers.CoreGeometryEditorScaleMode)value;
                // The comparison is made on the converted core value, so the public and core enums
                // must agree for it to detect no-change.
                if (CoreInteractionConfiguration.ScaleMode != newValue)
                {
                    CoreInteractionConfiguration.ScaleMode = newValue;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Controls whether the user is allowed to create new geometry elements by setting the values of multiple properties simultaneously.
        /// </summary>
        /// <remarks>
        /// The properties that are set are: AllowPartCreation, AllowVertexCreation
        /// </remarks>
        /// <param name="allowCreation">Enable or disable creation </param>
        public void SetAllowCreation(bool allowCreation)
        {
            // Sets AllowPartCreation and AllowVertexCreation in one core call. No PropertyChanged
            // event is raised here, so bindings to those two properties are not notified.
            CoreInteractionConfiguration.SetAllowCreation(allowCreation);
        }

        /// <summary>
        /// Controls whether the user is allowed to delete geometry elements by setting the values of multiple properties simultaneously.
        /// </summary>
        /// <remarks>
        /// The properties that are set are: AllowDeletingSelectedElement.
        /// </remarks>
        /// <param name="allowDeletion">Enable or disable deletion </param>
        public void SetAllowDeletion(bool allowDeletion)
        {
            // This goes straight to the core object and raises no PropertyChanged for
            // AllowDeletingSelectedElement.
            CoreInteractionConfiguration.SetAllowDeletion(allowDeletion);
        }

        /// <summary>
        /// Controls whether the user is allowed to select geometry elements by setting the values of multiple properties simultaneously.
        /// </summary>
        /// <remarks>
        /// The properties that are set are: AllowGeometrySelection, AllowMidVertexSelection, AllowPartSelection and AllowVertexSelection.
        /// </remarks>
        /// <param name="allowSelection">Enable or disable selection </param>
        public void SetAllowSelection(bool allowSelection)
        {
            // Four selection flags change in the core object at once, and no PropertyChanged event
            // is raised for any of them.
            CoreInteractionConfiguration.SetAllowSelection(allowSelection);
        }

        /// <summary>
        /// Controls whether the user can transform geometry elements.
        /// </summary>
        /// <remarks>
        /// The properties that are set are: AllowMovingSelectedElement, AllowRotatingSelectedElement and AllowScalingSelectedElement.
        /// </remarks>
        /// <param name="allowTransformation">Enable or disable transformation </param>
        public void SetAllowTransformation(bool allowTransformation)
        {
            // AllowMovingSelectedElement, AllowRotatingSelectedElement and
            // AllowScalingSelectedElement change in the core object, and no PropertyChanged event
            // is raised for them.
            CoreInteractionConfiguration.SetAllowTransformation(allowTransformation);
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
            // Setters always get a name from CallerMemberName. An explicit null or empty name
            // raises nothing here, whereas by convention it would mean that all properties
            // changed.
            if (!string.IsNullOrEmpty(property))
            {
                // The null-conditional call reads the handler once, so a handler removed between
                // the check and the call cannot cause a null dereference.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}

using RuntimeCoreNet.GeneratedWrappers;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Defines properties that are shared by scene renderers. This class defines access to 
    /// scene-specific rendering attributes, such as extrusion mode, expression, or 3D orientation expressions.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <bold>Extrusion</bold>
    /// </para>
    /// <para>
    /// The extrusion properties determine the extrusion mode, as well as the expression with which 
    /// to extrude 3D shapes.
    /// </para>
    /// <para>
    ///         <bold>3D Orientation</bold>
    ///         </para>
    ///     <para>
    /// These properties determine the 3D orientation of a symbol in the scene. Heading defines how 
    /// much the symbol is rotated in a clockwise fashion around its z-axis, pitch is the radial 
    /// angle around the x-axis, and roll is the angle around the y-axis.
    /// </para>
    /// </remarks>
    public sealed class RendererSceneProperties : INotifyPropertyChanged
    {
        /// <summary>
        /// The wrapper holds no state of its own; every property reads and writes through this core
        /// object.
        /// </summary>
        private readonly CoreRendererSceneProperties _coreReference;

        internal CoreRendererSceneProperties CoreRendererSceneProperties => _coreReference;

        /// <summary>
        /// Wraps without owner registration, so two reads of the same core properties may return
        /// different wrappers.
        /// </summary>
        private RendererSceneProperties(CoreRendererSceneProperties coreProps) => _coreReference = coreProps;

        /// <summary>
        /// A null core yields null, so a renderer whose core has no scene properties gives null
        /// from this call.
        /// </summary>
        [return: NotNullIfNotNull("coreProps")]
        internal static RendererSceneProperties CreateFromCore(CoreRendererSceneProperties coreProps) => coreProps == null ? null : new RendererSceneProperties(coreProps);

        /// <summary>
        /// Constructor for RendererSceneProperties.
        /// </summary>
        public RendererSceneProperties() : this(new CoreRendererSceneProperties())
        {
        }

        /// <summary>
        /// Constructor for RendererSceneProperties.
        /// </summary>
        /// <param name="extrusionExpression">Expression used to calculate how much to extrude 3D features (geometry).</param>
        /// <param name="extrusionMode">Extrusion mode</param>
        public RendererSceneProperties(string extrusionExpression, ExtrusionMode extrusionMode) : this(new CoreRendererSceneProperties(extrusionExpression, (CoreExtrusionMode)extrusionMode))
        {
        }

        /// <summary>
        /// Convenience constructor for RendererSceneProperties.
        /// </summary>
        /// <param name="headingExpression">Expression used to calculate heading.</param>
        /// <param name="pitchExpression">Expression used to calculate pitch.</param>
        /// <param name="rollExpression">Expression used to calculate roll.</param>
        public RendererSceneProperties(string headingExpression, string pitchExpression, string rollExpression) : this(new CoreRendererSceneProperties(headingExpression, pitchExpression, rollExpression))
        {
        }

        /// <summary>
        /// Gets and sets extrusion expression used to calculate how much to extrude 3D features (geometry).
        /// </summary>
        /// <value>Extrusion expression.</value>
        public string ExtrusionExpression
        {
            // Read live from the core, so changes made through another wrapper of the same core
            // show up here.
            get { return CoreRendererSceneProperties.ExtrusionExpression; }
            // Null is passed through to the core unchanged, unlike Renderer.RotationExpression
            // which turns null into an empty string.
            set { CoreRendererSceneProperties.ExtrusionExpression = value; OnPropertyChanged(nameof(ExtrusionExpression)); }
        }

        /// <summary>
        /// Gets and sets extrusion mode used to derive extrusion value from 3D features (geometry).
        /// </summary>
        /// <value>Extrusion mode.</value>
        public ExtrusionMode ExtrusionMode
        {
            // The public and core enums are cast by numeric value, so their members must stay in
            // the same order.
            get { return (ExtrusionMode)CoreRendererSceneProperties.ExtrusionMode; }
            set { CoreRendererSceneProperties.ExtrusionMode = (CoreExtrusionMode)value; OnPropertyChanged(nameof(ExtrusionMode)); }
        }

        /// <summary>
        /// Gets and sets heading expression used to calculate symbol 3D heading orientation.
        /// </summary>
        /// <value>Heading expression.</value>
        public string HeadingExpression
        {
            get { return CoreRendererSceneProperties.HeadingExpression; }
            // Heading, pitch and roll are independent; setting one leaves the others as they were.
            set { CoreRendererSceneProperties.HeadingExpression = value; OnPropertyChanged(nameof(HeadingExpression)); }
        }

        /// <summary>
        /// Gets and sets pitch expression used to calculate symbol 3D pitch orientation.
        /// </summary>
        /// <value>Pitch expression.</value>
        public string PitchExpression
        {
            get { return CoreRendererSceneProperties.PitchExpression; }
            set { CoreRendererSceneProperties.PitchExpression = value; OnPropertyChanged(nameof(PitchExpression)); }
        }

        /// <summary>
        /// Gets and sets roll expression used to calculate symbol 3D roll orientation.
        /// </summary>
        /// <value>Roll expression.</value>
        public string RollExpression
        {
            get { return CoreRendererSceneProperties.RollExpression; }
            set { CoreRendererSceneProperties.RollExpression = value; OnPropertyChanged(nameof(RollExpression)); }
        }

        /// <summary>
        /// Property changed event handler.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills the name when called from a property without an argument.
        /// </summary>
        internal void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

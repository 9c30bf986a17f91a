namespace Esri.ArcGISRuntime.Mapping.Labeling
{
    /// <summary>
    /// Holds the angle settings for a label.
    /// </summary>
    public class LabelAngle
    {
        /// <summary>
        /// Guards the lazily created wrappers below. The AngleExpression setter takes it as well,
        /// so the core value and the cached wrapper are replaced together.
        /// </summary>
        private readonly object _thisLock = new object();

        internal LabelAngle(RuntimeCoreNet.GeneratedWrappers.CoreLabelAngle coreSeparator)
        {
            CoreLabelAngle = coreSeparator;
        }

        /// <summary>
        /// A null core angle gives null. Otherwise every call makes a new wrapper, so two calls on
        /// the same core give wrappers that are not reference-equal.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreLabelAngle")]
        internal static LabelAngle? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreLabelAngle? coreLabelAngle)
        {
            if (coreLabelAngle == null) return null;
            return new LabelAngle(coreLabelAngle);
        }

        internal RuntimeCoreNet.GeneratedWrappers.CoreLabelAngle CoreLabelAngle { get; }

        /// <summary>
        /// The rotation type.
        /// </summary>
        /// <remarks>
        /// <para>
        /// When <see cref="LabelAngle.RotationType"/> is <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelAngleRotationType.Arcade"/> the
        /// <see cref="AngleExpression"/> is evaluted to get the angle of rotation. The expression is expected to evaluate to a number that should
        /// correspond to the angle measured in degrees, in a counter-clockwise direction from the vertical axis.
        /// </para>
        /// <para>
        /// If the expression cannot be evaluated even after one attempt to load the <see cref="AngleExpression"/> then either the rotation type is
        /// <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelAngleRotationType.Geographic"/> or <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelAngleRotationType.Arithmetic"/>.
        /// </para>
        /// </remarks>
        public LabelAngleRotationType RotationType
        {
            // The wrapper and core enums are cast by numeric value, so their members must keep
            // matching values.
            get => (LabelAngleRotationType)CoreLabelAngle.RotationType;
            set => CoreLabelAngle.RotationType = (RuntimeCoreNet.GeneratedWrappers.CoreLabelAngleRotationType)value;
        }

        private ArcadeExpression? _lazyAngleExpression;
        /// <summary>
        /// An arcade expression to get the angle of rotation.
        /// </summary>
        /// <remarks>
        /// <para>
        /// If the expression's <see cref="LabelExpression.Expression"/> is valid then it needs to evaluate to an angle in degrees,
        /// in a counter-clockwise direction from the vertical axis.
        /// </para>
        /// <para>
        /// The expression is evaluted during rendering if <see cref="LabelAngle.RotationType"/> is set to
        /// <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelAngleRotationType.Arcade"/>. Once the expression load has been attempted subsequent
        /// evaluations, including invalid evaluations, will fallback to <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelAngleRotationType.Geographic"/>
        /// or <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelAngleRotationType.Arithmetic"/> based on its <see cref="LabelAngle.RotationType"/>.
        /// </para>
        /// </remarks>
        public ArcadeExpression AngleExpression
        {
            // The null-forgiving operator assumes the core always has an angle expression to wrap
            // on first read.
            get => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _lazyAngleExpression, _thisLock, CoreLabelAngle,
                                                                     static cr => ArcadeExpression.CreateFromCore(cr.AngleExpression)!);
            set
            {
                lock (_thisLock)
                {
                    var core = CoreLabelAngle;
                    var coreExpression = value?.CoreArcadeExpression;
                    // A null value, or one without a core expression, throws before the core or
                    // the cached field is written, so a failed set leaves both unchanged.
                    core.AngleExpression = coreExpression ?? throw new ArgumentNullException(nameof(value));
                    // The caller's instance becomes the cached wrapper, in place of one built from
                    // the core expression.
                    _lazyAngleExpression = value;
                }
            }
        }

        private RuntimeStringObjectDictionary? _unknownJson;
        /// <summary>
        /// Returns unknown JSON.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Use the ToJSON method to get the object's JSON data.
        /// </para>
        /// </remarks>
        /// <seealso cref="ToJson()"/>
        [Obsolete("Use ToJson() to get all the object's JSON data.")]
        public System.Collections.Generic.IReadOnlyDictionary<string, object?> UnknownJson
        {
            // A read-only view over the core's unknown-JSON map, kept in _unknownJson after the
            // first read.
            get => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, CoreLabelAngle,
                                                                      static c => new RuntimeStringObjectDictionary(c.UnknownJSON, isReadOnly: true));
        }
        
        private RuntimeStringObjectDictionary? _unsupportedJson;
        /// <summary>
        /// Returns unsupported JSON.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Use the ToJSON method to get the object's JSON data.
        /// </para>
        /// </remarks>
        /// <seealso cref="ToJson()"/>
        [Obsolete("Use ToJson() to get all the object's JSON data.")]
        public System.Collections.Generic.IReadOnlyDictionary<string, object?> UnsupportedJson
        {
            // A read-only view over the core's unsupported-JSON map, kept in _unsupportedJson
            // after the first read.
            get => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, CoreLabelAngle,
                                                                      static c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, isReadOnly: true));
        }

        /// <summary>
        ///  Create an instance of a <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelAngle"/> from a JSON string.
        /// </summary>
        /// <returns>The <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelAngle"/> created from the json string.</returns>
        /// <seealso cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelAngle.ToJson"/>
        /// <param name="json">JSON string to create the <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelAngle"/> from.</param>
        public static LabelAngle FromJson([System.Diagnostics.CodeAnalysis.StringSyntax("Json")] string json) =>
            CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreLabelAngle.FromJSON(json ?? throw new ArgumentNullException(nameof(json))))!;

        /// <summary>
        /// Return this <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelAngle"/> as a json string.
        /// </summary>
        public string ToJson() => CoreLabelAngle.ToJSON();
    }
}

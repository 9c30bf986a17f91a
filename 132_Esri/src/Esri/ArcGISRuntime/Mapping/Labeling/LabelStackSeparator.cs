namespace Esri.ArcGISRuntime.Mapping.Labeling
{
    /// <summary>
    /// Separator useed when stacking labels horizontally.
    /// </summary>
    public class LabelStackSeparator
    {
        /// <summary>
        /// Only the JSON dictionaries use this lock. The settable properties write straight through
        /// to the core without it.
        /// </summary>
        private readonly object _thisLock = new object();

        internal LabelStackSeparator(RuntimeCoreNet.GeneratedWrappers.CoreLabelStackSeparator coreSeparator)
        {
            CoreSeparator = coreSeparator;
        }

        /// <summary>
        /// A null core gives null. Otherwise every call makes a new wrapper around the given core.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreSeparator")]
        internal static LabelStackSeparator? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreLabelStackSeparator? coreSeparator)
        {
            if (coreSeparator == null) return null;
            return new LabelStackSeparator(coreSeparator);
        }

        internal RuntimeCoreNet.GeneratedWrappers.CoreLabelStackSeparator CoreSeparator { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelStackSeparator"/> class.
        /// </summary>
        /// <remarks>
        /// <para>Initializes a new instance of the <see cref="LabelStackSeparator"/> class.</para>
        /// 
        /// </remarks>
        public LabelStackSeparator() : this(new RuntimeCoreNet.GeneratedWrappers.CoreLabelStackSeparator())
        {
        }

        /// <summary>
        /// The position at which to break the label when stacking.
        /// </summary>
        /// <remarks><para>Position at which to break the label when stacking.</para></remarks>
        public LabelStackSeparatorBreakPosition BreakPosition
        {
            // Cast by numeric value between the wrapper and core enums, which must keep the same
            // member values.
            get => (LabelStackSeparatorBreakPosition)CoreSeparator.BreakPosition;
            set => CoreSeparator.BreakPosition = (RuntimeCoreNet.GeneratedWrappers.CoreLabelStackSeparatorBreakPosition)value;
        }

        /// <summary>
        /// Gets or sets if the separator is applied regardless of whether the label doesn't fit along a line.
        /// </summary>
        /// <remarks><para>Set if the separator is applied regardless of whether the label fits along a line.</para></remarks>
        public bool IsForced
        {
            get => CoreSeparator.Forced;
            // Written straight to the core's Forced flag. The wrapper keeps no copy.
            set => CoreSeparator.Forced = value;
        }

        /// <summary>
        /// Gets or sets the character string value to be used as a separator.
        /// </summary>
        public string Separator
        {
            get => CoreSeparator.Separator;
            // Null is stored as an empty string, so reading back after setting null gives an empty
            // string.
            set => CoreSeparator.Separator = value ?? string.Empty;
        }

        /// <summary>
        /// Gets or sets value determining whether the separator is visible or the character is used only to split the line.
        /// </summary>
        public bool IsVisible
        {
            get => CoreSeparator.Visible;
            // Written straight to the core's Visible flag. The wrapper keeps no copy.
            set => CoreSeparator.Visible = value;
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
            // A read-only view over the core's unknown-JSON map, created on first read and kept in
            // _unknownJson under _thisLock.
            get => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _unknownJson, _thisLock, CoreSeparator,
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
            // A read-only view over the core's unsupported-JSON map, created on first read and
            // kept in _unsupportedJson under _thisLock.
            get => Esri.ArcGISRuntime.Internal.RuntimeLazy.GetNonNull(ref _unsupportedJson, _thisLock, CoreSeparator,
                                                                      static c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, isReadOnly: true));
        }

        /// <summary>
        /// Return this <see cref="LabelStackSeparator"/> as a json string.
        /// </summary>
        public string ToJson() => CoreSeparator.ToJSON();

        /// <summary>
        ///  Create an instance of a <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator"/> from a JSON string.
        /// </summary>
        /// <returns>The <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator"/> created from the json string.</returns>
        /// <seealso cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator.ToJson"/>
        /// <param name="json">JSON string to create the <see cref="Esri.ArcGISRuntime.Mapping.Labeling.LabelStackSeparator"/> from.</param>
        public static LabelStackSeparator FromJson([System.Diagnostics.CodeAnalysis.StringSyntax("Json")] string json) => 
            CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreLabelStackSeparator.FromJSON(json ?? throw new ArgumentNullException(nameof(json))))!;
    }
}

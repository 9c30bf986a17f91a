using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;
using Esri.ArcGISRuntime.Symbology;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// The renderer assigns symbols for display to objects in a layer or to graphics in a GraphicsOverlay.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <bold>Simple Renderer</bold>
    /// </para>
    /// <para>
    /// In its simplest form, a renderer assigns the same symbol to all features or graphics to which it gets applied.
    /// For example, one layer might contain all US interstates and another layer might contain airports. 
    /// The simple renderer for the interstates layer might be a red line symbol that appears along the path 
    /// of each individual interstate segment.
    /// </para>
    /// <para>
    /// Similarly, in the airport example, you would draw a single symbol (a light plane icon for example) and 
    /// apply it to each airport feature in the airport layer.
    /// </para>
    /// <para>
    /// <bold>Unique Value Renderer</bold>
    /// </para>
    /// <para>
    /// More complex renderers, such as a unique value renderer, can produce 
    /// many different symbols for features in a layer or table.
    /// </para>
    /// <para>
    /// The unique value renderer produces symbols for features that have different values in a given field. 
    /// For example, a polygon layer that stores soils has a field to describe the soil type. 
    /// A unique value renderer can assign different symbols to every feature that has a different soil type 
    /// and the same symbol to all the features that have the same soil type. You can assign the soil type field 
    /// to the renderer with the <see cref="UniqueValueRenderer.FieldNames" /> property. 
    /// </para>
    /// <para>
    /// You can also assign labels that appear in the legend with each symbol type. To do this, use a custom name 
    /// and label for each unique fieldname value. Add each value to the <see cref="UniqueValueRenderer.UniqueValues" /> property. 
    /// </para>
    /// <para>
    /// <bold>Class Breaks Renderer</bold>
    /// </para>
    /// <para>
    /// Another complex renderer, called a class breaks renderer, can produce symbols for features in a 
    /// layer or table based on a range of values.
    /// </para>
    /// <para>
    /// For example, if a vector layer for cities contains a field representing population, the class breaks renderer 
    /// could assign dots to cities by population levels. You define the break points in the renderer using 
    /// the <see cref="ClassBreaksRenderer.ClassBreaks" /> property. You also assign a symbol to each 
    /// break or range of values.
    /// </para>
    /// <para>
    /// You can also name each range or break. For example a range of small cities would be labeled "0 to 100,000" 
    /// and a range of large cities might be labeled "100,001 and Up" or you could label the ranges "Small Cities" 
    /// and "Large Cities" based on the ranges.
    /// </para>
    /// </remarks>
    public abstract class Renderer : INotifyPropertyChanged, ICoreInstanceOwner
    {
        /// <summary>The underlying core object.</summary>
        internal abstract CoreRenderer CoreRenderer { get; }
        /// <summary>
        /// Shared with derived renderers so their lazy caches use the same lock as SceneProperties
        /// and the JSON dictionaries.
        /// </summary>
        private protected readonly object _thisLock = new object();

        /// <summary>
        /// Registers this wrapper as the core renderer's owner, so CreateFromCore later returns
        /// this instance for the same core object.
        /// </summary>
        private protected Renderer(CoreRenderer renderer)
        {
            renderer.SetInstanceOwner(this);
        }

        /// <summary>
        /// Picks the wrapper by the core type; any type without its own wrapper becomes an
        /// UnknownRenderer so round-tripping never fails on a new type.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreRenderer))]
        internal static Renderer CreateFromCore(CoreRenderer coreRenderer) => coreRenderer?.CreateInstanceOwner<Renderer>(
            (renderer) => renderer.ObjectType switch
            {
                CoreRendererType.SimpleRenderer => SimpleRenderer.CreateFromCore((CoreSimpleRenderer)renderer),
                CoreRendererType.UniqueValueRenderer => UniqueValueRenderer.CreateFromCore((CoreUniqueValueRenderer)renderer),
                CoreRendererType.ClassBreaksRenderer => ClassBreaksRenderer.CreateFromCore((CoreClassBreaksRenderer)renderer),
                CoreRendererType.DictionaryRenderer => DictionaryRenderer.CreateFromCore((CoreDictionaryRenderer)renderer),
                _ => UnknownRenderer.CreateFromCore(renderer),
            });

        /// <summary>Gets or sets the rotation expression.</summary>
        public string RotationExpression
        {
            get { return CoreRenderer.RotationExpression; }
            // Null is stored as an empty string, so the getter returns an empty string rather than
            // null after clearing.
            set { CoreRenderer.RotationExpression = value ?? string.Empty; OnPropertyChanged(nameof(RotationExpression)); }
        }

        /// <summary>Gets or sets the rotation type.</summary>
        public RotationType RotationType
        {
            get { return (RotationType)CoreRenderer.RotationType; }
            set { CoreRenderer.RotationType = (CoreRotationType)value; OnPropertyChanged(nameof(RotationType)); }
        }

        /// <summary>
        /// Get and set the scene properties of the renderer.
        /// </summary>
        /// <remarks> These properties define how to render a scene layer.</remarks>
        private RendererSceneProperties _sceneProperties;
        /// <summary>
        /// Never null: the first read wraps the core scene properties and caches the wrapper.
        /// </summary>
        public RendererSceneProperties SceneProperties
        {
            get => RuntimeLazy.GetNonNull(ref _sceneProperties, _thisLock, CoreRenderer, 
                c => RendererSceneProperties.CreateFromCore(c.SceneProperties));
            set
            {
                lock (_thisLock)
                {
                    // Null is rejected, and the core value and cached wrapper are set together
                    // under the lock so readers never see them disagree.
                    CoreRenderer.SceneProperties = value?.CoreRendererSceneProperties ?? throw new ArgumentNullException(nameof(value));
                    _sceneProperties = value;
                }
                OnPropertyChanged(nameof(SceneProperties));
            }
        }

        /// <summary>
        /// Dictionary of unknown JSON.
        /// </summary>
        /// <remarks>
        /// JSON-serialized renderers may contain key-value-pairs that are not officially supported by the RuntimeCoreNet.
        /// If a renderer containing such key-value-pairs is deserialized within the shared RuntimeCoreNet, they will not 
        /// be referenced by any property. Such key-value-pairs are thus treated as 'unknown' by the runtime, but then 
        /// provided to the consumer of the runtime through this dictionary.
        /// A typical key-value-pair that would not be automatically referenced is 'authoringInfo'. This contains 
        /// information related only to authoring tools, which is of no importance to the runtime.
        /// </remarks>
        private RuntimeStringObjectDictionary _unknownJson;
        /// <summary>
        /// Dictionary of unknown JSON.
        /// </summary>
        /// <remarks>
        /// JSON-serialized renderers may contain key-value-pairs that are not officially supported by the RuntimeCoreNet.
        /// If a renderer containing such key-value-pairs is deserialized within the shared RuntimeCoreNet, they will not 
        /// be referenced by any property. Such key-value-pairs are thus treated as 'unknown' by the runtime, but then 
        /// provided to the consumer of the runtime through this dictionary.
        /// A typical key-value-pair that would not be automatically referenced is 'authoringInfo'. This contains 
        /// information related only to authoring tools, which is of no importance to the runtime.
        /// </remarks>
        [Obsolete("Use ToJson() to get all the object's JSON data.")]
        public IReadOnlyDictionary<string, object> UnknownJson => RuntimeLazy.GetNonNull(
            ref _unknownJson, _thisLock, CoreRenderer, c => new RuntimeStringObjectDictionary(c.UnknownJSON, isReadOnly: true));

        /// <summary>
        /// Dictionary of unsupported JSON.
        /// </summary> 
        /// <remarks>
        /// JSON-serialized renderers may contain key-value-pairs that are not supported by the RuntimeCoreNet.
        /// Such key-value-pairs are provided to the consumer of the runtime through this dictionary.
        /// </remarks>
        [Obsolete("Use ToJson() to get all the object's JSON data.")]
        public IReadOnlyDictionary<string, object> UnsupportedJson => RuntimeLazy.GetNonNull(
            ref _unsupportedJson, _thisLock, CoreRenderer, c => new RuntimeStringObjectDictionary(c.UnsupportedJSON, isReadOnly: true));

        /// <summary>
        /// Built on first read of UnsupportedJson and kept read-only; later changes to the core are
        /// not reflected.
        /// </summary>
        private RuntimeStringObjectDictionary _unsupportedJson;

        /// <summary>
        /// Creates a new instance of a renderer with the given JSON
        /// </summary>
        /// <param name="json">JSON representing a renderer</param>
        /// <returns>New renderer</returns>
        public static Renderer FromJson([StringSyntax("Json")] string json) => CreateFromCore(CoreRenderer.FromJSON(json ?? throw new ArgumentNullException(nameof(json))));

        /// <summary>
        /// Returns a JSON representation of this object.
        /// </summary>
        /// <returns>A JSON representation of this object</returns>
        public string ToJson() => CoreRenderer.ToJSON();

        /// <summary>
        /// Returns a symbol given a geoelement.
        /// </summary>
        /// <remarks>
        /// Some renderers, such as class break renderers or unique value renderers may return a different symbol 
        /// depending what the values of the feature's attributes are. 
        /// </remarks>
        /// <param name="element">Element to get the symbol of</param>
        /// <returns>Symbol.</returns>
        public Symbol GetSymbol(GeoElement element)
        {
            // Each element kind passes its own core object, since the core has a GetSymbol
            // overload per kind; other GeoElement types are not supported.
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            // Feature is tested before the dynamic entity types, so the order matters if any of
            // those derive from Feature.
            if (element is Feature)
                return Symbol.CreateFromCore(CoreRenderer.GetSymbol(((Feature)element).CoreFeature));
            else if (element is Graphic)
                return Symbol.CreateFromCore(CoreRenderer.GetSymbol(((Graphic)element).CoreGraphic));
            else if (element is RealTime.DynamicEntity dynamicEntity)
                return Symbol.CreateFromCore(CoreRenderer.GetSymbol(dynamicEntity.CoreDynamicEntity));
            else if (element is RealTime.DynamicEntityObservation observation)
                return Symbol.CreateFromCore(CoreRenderer.GetSymbol(observation.CoreDynamicEntityObservation));
            else
                throw new NotSupportedException(string.Format(Resources.GetString(ResourceKeys.Renderer_GetSymbolNotSupportedForType0), element.GetType()));
        }

        /// <summary>
        /// Returns a symbol given a geoelement.
        /// </summary>
        /// <remarks>
        /// Some renderers, such as class break renderers or unique value renderers may return a different symbol 
        /// depending what the values of the feature's attributes are. 
        /// </remarks>
        /// <param name="element">Element to get the symbol of</param>
        /// <param name="applyAttributeOverrides"><c>true</c> to apply attribute overrides as defined by any of the expressions. 
        /// e.g. VisualVariables expressions etc., <c>false</c> to use unmodified attributes in the calculations. </param>
        /// <returns>Symbol.</returns>
        public Symbol GetSymbol(GeoElement element, bool applyAttributeOverrides)
        {
            // Same dispatch as the one-argument overload, forwarding whether attribute overrides
            // apply.
            if (element == null)
                throw new ArgumentNullException(nameof(element));

            if (element is Feature)
                return Symbol.CreateFromCore(CoreRenderer.GetSymbol(((Feature)element).CoreFeature, applyAttributeOverrides));
            else if (element is Graphic)
                return Symbol.CreateFromCore(CoreRenderer.GetSymbol(((Graphic)element).CoreGraphic, applyAttributeOverrides));
            else if (element is RealTime.DynamicEntity dynamicEntity)
                return Symbol.CreateFromCore(CoreRenderer.GetSymbol(dynamicEntity.CoreDynamicEntity, applyAttributeOverrides));
            else if (element is RealTime.DynamicEntityObservation observation)
                return Symbol.CreateFromCore(CoreRenderer.GetSymbol(observation.CoreDynamicEntityObservation, applyAttributeOverrides));
            else
                throw new NotSupportedException(string.Format(Resources.GetString(ResourceKeys.Renderer_GetSymbolNotSupportedForType0), element.GetType()));
        }

        /// <summary>
        /// Clone current instance.
        /// </summary>
        /// <returns>Cloned instance.</returns>
        public Renderer Clone() => CreateFromCore(CoreRenderer.Clone());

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

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Portal;

namespace Esri.ArcGISRuntime.Symbology;

/// <summary>
/// Provides methods to create symbols for data uses a dictionary symbology style.
/// </summary>
/// <remarks>
/// <para>For more information about dictionary symbols, see
/// Dictionary-symbology
/// in the ArcGIS REST API.</para>
/// <para>To see an example of how dictionary symbols can be displayed based on attribute values, see the
/// Display symbols
/// from a dictionary sample.</para>
/// </remarks>
/// <since>200.3.0</since>
public class DictionarySymbolStyle : SymbolStyle
{
    /// <summary>
    /// The internal value for <see cref="SymbolStyle.CoreSymbolStyle"/> coerced to <see cref="RuntimeCoreNet.GeneratedWrappers.CoreDictionarySymbolStyle"/>.
    /// </summary>
    internal RuntimeCoreNet.GeneratedWrappers.CoreDictionarySymbolStyle CoreDictionarySymbolStyle => (RuntimeCoreNet.GeneratedWrappers.CoreDictionarySymbolStyle)CoreSymbolStyle;

    /// <summary>
    /// Create an instance from an internal dictionary symbol style.
    /// </summary>
    /// <param name="coreDictionary">Internal object reference.</param>
    private DictionarySymbolStyle(RuntimeCoreNet.GeneratedWrappers.CoreDictionarySymbolStyle coreDictionary) : base(coreDictionary)
    {
    }

    /// <summary>
    /// Callers that pass a non-null core object may treat the result as non-null without a check.
    /// </summary>
    [return: NotNullIfNotNull(nameof(coreDictionary))]
    internal static DictionarySymbolStyle? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreDictionarySymbolStyle? coreDictionary)
    {
        // A missing core object maps to a null wrapper rather than an exception.
        if (coreDictionary == null)
        {
            return null;
        }

        // A new wrapper is made on every call, so two calls with the same core object give two
        // distinct instances.
        return new DictionarySymbolStyle(coreDictionary);
    }

    /// <summary>
    /// Asynchronously opens a dictionary symbol style stored using the Symbol Style Configuration for Dictionary app.
    /// </summary>
    /// <param name="portalItem"><see cref="PortalItem"/> representing a dictionary symbol style hosted by ArcGIS Online.</param>
    /// <returns>A DictionarySymbolStyle instance.</returns>
    /// <exception cref="System.ArgumentNullException"><paramref name="portalItem"/> is <see langword="null"/>.</exception>
    /// <remarks>
    /// <para>This method can be used to load a dictionary symbol style from a portal item. Such portal items are typically created
    /// with the Symbol Style Configuration for Dictionary app, or a third-party equivalent. The portal item
    /// contains a set of configuration objects that define how features and other map data should be displayed based on their attribute values.</para>
    /// <para>For more information about dictionary symbols, see
    /// Dictionary-symbology
    /// in the ArcGIS REST API.</para>
    /// </remarks>
    /// <included>2.3.0</included>
    public static async Task<DictionarySymbolStyle> OpenAsync(PortalItem portalItem)
    {
        // A null item and an item without a core object both end up here, and both report the
        // portalItem argument as null.
        var internalItem = portalItem?.CorePortalItem;

        if (internalItem is null)
        {
            // Because OpenAsync is async, this exception is stored in the returned task and
            // surfaces when the caller awaits it, not at the call.
            throw new ArgumentNullException(nameof(portalItem));
        }

        var dictionary = new RuntimeCoreNet.GeneratedWrappers.CoreDictionarySymbolStyle(internalItem);

        var style = new DictionarySymbolStyle(dictionary);
        // The style is returned only after loading completes. ConfigureAwait(false) keeps the rest
        // of the method off the caller's synchronization context.
        await style.LoadAsync().ConfigureAwait(false);
        return style;
    }

    /// <summary>
    /// Asynchronously opens a dictionary symbol style from a dictionary web style URL. This URL typically ends in <c>/DictionaryRenderer/webstyle</c>.
    /// </summary>
    /// <param name="source">A valid web style URL.</param>
    /// <returns>A DictionarySymbolStyle instance.</returns>
    /// <exception cref="System.ArgumentNullException"><paramref name="source"/> is <see langword="null"/>.</exception>
    /// <remarks>
    /// <para>This method can be used to load a dictionary symbol style from a web style URL. The web style contains a set of
    /// configuration objects that define how features and other map data should be displayed based on their attribute values.</para>
    /// <para>For more information about dictionary symbols, see
    /// Dictionary-symbology
    /// in the ArcGIS REST API.</para>
    /// </remarks>
    /// <included>2.3.0</included>
    public static async Task<DictionarySymbolStyle> OpenAsync(Uri source)
    {

        // OriginalString works for relative as well as absolute Uri values, and passes the text
        // exactly as the caller built it rather than in escaped form.
        string? urlString = source?.OriginalString;

        if (urlString is null)
        {
            throw new ArgumentNullException(nameof(source));
        }
        var dictionary = RuntimeCoreNet.GeneratedWrappers.CoreDictionarySymbolStyle.CreateDictionarySymbolStyleFromURL(urlString);
        var style = new DictionarySymbolStyle(dictionary);
        await style.LoadAsync().ConfigureAwait(false);
        return style;
    }

    /// <summary>
    /// Cache for Configurations. It is filled under _thisLock on the first read and reused on later
    /// reads.
    /// </summary>
    private IReadOnlyList<DictionarySymbolStyleConfiguration>? _lazyConfigurations;
    /// <summary>
    /// Retrieves a list of the configuration object from the dictionary symbol style.
    /// </summary>
    /// <remarks>
    /// <para>These configurations define how features and other map data should be displayed based on their attribute values.</para>
    /// <para>For more information about dictionary symbols, see
    /// Dictionary-symbology
    /// in the ArcGIS REST API.</para>
    /// </remarks>
    /// <included>2.3.0</included>
    public IReadOnlyList<DictionarySymbolStyleConfiguration> Configurations => RuntimeLazy.GetNonNull(ref _lazyConfigurations, _thisLock, CoreDictionarySymbolStyle,
        c => c.Configurations.AsReadOnlyList(cfg => DictionarySymbolStyleConfiguration.CreateFromCore(cfg.GetValueAsDictionarySymbolStyleConfiguration())));

    /// <summary>
    /// Gets a short name for the dictionary symbol style.
    /// </summary>
    /// <remarks>
    /// <para>For more information about dictionary symbols, see
    /// Dictionary-symbology
    /// in the ArcGIS REST API.</para>
    /// </remarks>
    /// <included>2.3.0</included>
    public string DictionaryName => CoreDictionarySymbolStyle.DictionaryName;

    /// <summary>
    /// Cache for SymbologyFieldNames, filled on first read in the same way as the configurations.
    /// </summary>
    private IReadOnlyList<string>? _symbologyFieldNames;
    /// <summary>
    /// Returns a list of field names that determine how features are displayed.
    /// </summary>
    /// <remarks>
    /// <para>For more information about dictionary symbols, see
    /// Dictionary-symbology
    /// in the ArcGIS REST API.</para>
    /// </remarks>
    /// <included>2.3.0</included>
    public IReadOnlyList<string> SymbologyFieldNames => RuntimeLazy.GetNonNull(ref _symbologyFieldNames, _thisLock, CoreDictionarySymbolStyle,
        c => c.SymbologyFieldNames.AsReadOnlyListString());

    /// <summary>
    /// Cache for TextFieldNames, filled on first read in the same way as the configurations.
    /// </summary>
    private IReadOnlyList<string>? _textFieldNames;
    /// <summary>
    /// Returns a list of field names that determine how the text associated with a feature is displayed.
    /// </summary>
    /// <remarks>
    /// <para>For more information about dictionary symbols, see
    /// Dictionary-symbology
    /// in the ArcGIS REST API.</para>
    /// </remarks>
    /// <included>2.3.0</included>
    public IReadOnlyList<string> TextFieldNames => RuntimeLazy.GetNonNull(ref _textFieldNames, _thisLock, CoreDictionarySymbolStyle,
        c => c.TextFieldNames.AsReadOnlyListString());

    /// <summary>
    /// Asynchronously creates a new <see cref="DictionarySymbolStyle"/> instance from the given <paramref name="path"/> to a stylx file.
    /// </summary>
    /// <param name="path">Path to a local file.</param>
    /// <returns><see cref="DictionarySymbolStyle"/>.</returns>
    /// <remarks>
    /// <para>For more information about dictionary symbols, see
    /// Dictionary-symbology
    /// in the ArcGIS REST API.</para>
    /// </remarks>
    /// <included>2.3.0</included>
    public static async Task<DictionarySymbolStyle> CreateFromFileAsync(string path)
    {
        // The path is handed to the core factory unchecked; no null or empty test happens here.
        var dictionary = new DictionarySymbolStyle(RuntimeCoreNet.GeneratedWrappers.CoreDictionarySymbolStyle.CreateFromFile(path));
        // Unlike the OpenAsync overloads, this loads through a handler over the core object
        // instead of the style's own LoadAsync.
        var handler = new LoadableObjectHandler<RuntimeCoreNet.GeneratedWrappers.CoreDictionarySymbolStyle>(dictionary.CoreDictionarySymbolStyle, null);
        // The style is returned only after this load task completes.
        await handler.LoadAsync().ConfigureAwait(false);
        return dictionary;
    }

    /// <summary>
    /// Asynchronously gets a symbol for the given property mapping of attributes.
    /// </summary>
    /// <param name="attributes">Attribute mapping for which to get a corresponding symbol.</param>
    /// <returns>Symbol for the given property mapping.</returns>
    /// <included>2.3.0</included>
    public Task<Symbol?> GetSymbolAsync(IDictionary<string, object?> attributes)
    {
        // This method is not async, so a null argument throws at the call itself rather than
        // inside the returned task.
        if (attributes is null)
        {
            throw new ArgumentNullException(nameof(attributes));
        }
        // The result type allows null, so callers must handle a task that yields no symbol.
        return CoreDictionarySymbolStyle.GetSymbolAsync(attributes.ToCoreAttributeDictionary(false)).AsTask<Symbol?>();
    }
}

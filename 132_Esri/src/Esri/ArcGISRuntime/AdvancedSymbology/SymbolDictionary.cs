using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Esri.ArcGISRuntime.Layers;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.AdvancedSymbology
{
    /// <summary>
    /// A class to provide access to symbol content in Advanced Symbology files (mil2525 and APP6)
    /// </summary>
    public class SymbolDictionary
    {
        private readonly CoreSymbolDictionary m_coreSymbolDictionary;

        /// <summary>
        /// Creates and initializes a new instance of the <see cref="Esri.ArcGISRuntime.AdvancedSymbology.SymbolDictionary"/>  class.
        /// </summary>
        /// <param name="dictionaryType">
        /// An element of the enumeration <see cref="Esri.ArcGISRuntime.Layers.SymbolDictionaryType"/> which identifies
        /// the dictionary type associated with this instance of <see cref="Esri.ArcGISRuntime.AdvancedSymbology.SymbolDictionary"/>.
        /// </param>
        /// <remarks>
        /// Initializes the dictionary with symbol files from the directory returned from <see cref="Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.GetAbsoluteSymbolsPath"/>.
        /// If this path is not set, then an empty dictionary will be created.  The mil2525d and app6b formats are supported.
        /// </remarks>
        public SymbolDictionary(SymbolDictionaryType dictionaryType)
        {
            ArcGISRuntimeEnvironment.Initialize();

            // The core dictionary gets the enum name as its type string and the per-type folder;
            // an empty or null folder leaves the dictionary empty instead of failing.
            m_coreSymbolDictionary = new CoreSymbolDictionary(dictionaryType.ToString(), GetSymbolDictionaryFolderPath(dictionaryType));

            // Must run after the core dictionary exists, since Keywords and Filters are read from
            // its metadata and stay null until this call.
            PopulateMetadata();
        }

        internal static string GetSymbolDictionaryFolderPath(SymbolDictionaryType dictionaryType)
        {
            var symbolsPath = ArcGISRuntimeEnvironment.GetAbsoluteSymbolsPath();
            // Combining is skipped when no symbols path is set, so the null or empty value is
            // passed through unchanged rather than becoming a bare type name.
            if (!String.IsNullOrEmpty(symbolsPath))
            {
                // For example, a root of "C:\symbols" with dictionary type Mil2525D gives
                // "C:\symbols\Mil2525D".
                symbolsPath = Path.Combine(symbolsPath, dictionaryType.ToString());
            }

            return symbolsPath;
        }

        #region Symbol List

        /// <summary>
        /// Gets a list of all the valid keywords for all symbols in the dictionary
        /// </summary>
        public IReadOnlyList<string> Keywords { get; private set; }

        /// <summary>
        /// Gets all the available filter names and their values
        /// </summary>
        public IReadOnlyDictionary<string, IList<string>> Filters { get; private set; }

        /// <summary>
        /// Finds symbols that match the specified filters and keywords.
        /// </summary>
        /// <returns>A list of symbol names that match the specified filters and keywords.</returns>
        public IList<SymbolProperties> FindSymbols()
        {
            return FindSymbols(null, null);
        }

        /// <summary>
        /// Finds symbols that match the specified filters and keywords.
        /// </summary>
        /// <param name="keywords">
        /// A list of keywords that each symbol must match at least one of.  Symbols that match
        /// more than one keyword will be ordered before others.  If empty or null, this
        /// criteria will not be used to filter the result set.
        /// </param>
        /// <returns>A list of symbol names that match the specified filters and keywords.</returns>
        public IList<SymbolProperties> FindSymbols(IEnumerable<string> keywords)
        {
            return FindSymbols(keywords, null);
        }

        /// <summary>
        /// Finds symbols that match the specified filters and keywords.
        /// </summary>
        /// <param name="filters">
        /// A dictionary that maps a filter field to a specific value.  Symbols matching this filter
        /// will be selected.
        /// </param>
        /// <returns>A list of symbol names that match the specified filters and keywords.</returns>
        public IList<SymbolProperties> FindSymbols(IDictionary<string, string> filters)
        {
            return FindSymbols(null, filters);
        }

        /// <summary>
        /// Finds symbols that match the specified filters and keywords.
        /// </summary>
        /// <param name="keywords">
        /// A list of keywords that each symbol must match at least one of.  Symbols that match
        /// more than one keyword will be ordered before others.  If empty or null, this
        /// criteria will not be used to filter the result set.
        /// </param>
        /// <param name="filters">
        /// A dictionary that maps a filter field to a specific value.  Symbols matching this filter
        /// will be selected.
        /// </param>
        /// <returns>A list of symbol names that match the specified filters and keywords.</returns>
        public IList<SymbolProperties> FindSymbols(IEnumerable<string> keywords, IDictionary<string, string> filters)
        {
            // Each name becomes a SymbolProperties that loads its keywords and values lazily from
            // this dictionary on first access.
            return FindSymbolNames(keywords, filters).Select(symbolId => new SymbolProperties(symbolId, this)).ToList();
        }

        /// <summary>
        /// Renders the specified symbol image
        /// </summary>
        /// <param name="nameOrId">Name or SIDC of the symbol</param>
        /// <param name="width">The e width of image</param>
        /// <param name="height">The height of image</param>
        /// <returns>
        /// The ImageSource for the symbol image
        /// </returns>
        public ImageSource GetSymbolImage(string nameOrId, int width, int height)
        {
            // Bgra32 uses 4 bytes per pixel, so the buffer passed below is width * height * 4
            // bytes; a 32 by 32 image gives 4096 bytes.
            WriteableBitmap image = new WriteableBitmap(width, height, 96, 96, PixelFormats.Bgra32, null);
            // The back buffer may only be written while the bitmap is locked, and the dirty rect
            // must be added before Unlock so WPF redraws the whole image.
            image.Lock();
            m_coreSymbolDictionary.GetSymbolImage(nameOrId, width, height, image.BackBuffer, width * height * 4);
            image.AddDirtyRect(new System.Windows.Int32Rect(0, 0, width, height));
            image.Unlock();
            return image;
        }
        #endregion
        #region Internal API

        private IEnumerable<string> FindSymbolNames(IEnumerable<string> keywords, IDictionary<string, string> filters)
        {
            // Null arguments are replaced by empty collections so the request always writes both
            // counts, and the core then applies no keyword or filter restriction.
            if (keywords == null)
                keywords = new string[] { };

            if (filters == null)
                filters = new Dictionary<string, string>();

            // The request layout is: keyword count, each keyword as UTF-8, filter count, then each
            // key and value pair as UTF-8. The core reads it in this exact order.
            var request = BinaryWriterUtils.Write(w =>
                {
                    // Materialized once so the count written matches the strings written, even for
                    // a lazy sequence.
                    var keywordList = keywords.ToList();
                    w.Write(keywordList.Count);
                    foreach (var currKeyword in keywordList)
                    {
                        w.WriteUTF8String(currKeyword);
                    }

                    w.Write(filters.Count);
                    foreach (var currFilter in filters)
                    {
                        w.WriteUTF8String(currFilter.Key);
                        w.WriteUTF8String(currFilter.Value);
                    }
                });

            var response = m_coreSymbolDictionary.FindSymbols(request);

            var results = new List<string>();
            using (var r = response.GetReader())
            {
                // The response is a count followed by that many UTF-8 symbol names; a count of
                // zero gives an empty list.
                var count = r.ReadInt32();
                while (count-- > 0)
                {
                    results.Add(r.ReadUTF8String());
                }
            }

            return results;
        }

        /// <summary>
        /// Gets the keywords and attribute values associated with the symbol
        /// </summary>
        /// <param name="name">The symbol name</param>
        /// <param name="keywords">The list of keywords associated with the symbol</param>
        /// <param name="values">A dictionary of the attributes available for the symbol</param>
        internal bool GetSymbolProperties(string name, out IList<string> keywords, out IDictionary<string, string> values)
        {
            byte[] results;

            m_coreSymbolDictionary.GetSymbolProperties(name, out results);
            using (var r = results.GetReader())
            {
                // Keywords arrive as one semicolon-separated string; entries are trimmed and empty
                // ones dropped, so "a; b;;c " gives a, b and c.
                keywords = r.ReadUTF8String().Split(';').Select(k => new { k, trimmed = k.Trim() }).Where(a => a.trimmed.Length > 0).Select(a => a.trimmed).ToList();

                var count = r.ReadInt32();
                values = new Dictionary<string, string>();
                while (count-- > 0)
                {
                    // A repeated key overwrites the earlier value instead of throwing.
                    values[r.ReadUTF8String()] = r.ReadUTF8String();
                }
            }

            // Always returns true; a malformed response surfaces as an exception from the reader,
            // not as false.
            return true;

        }

        private void PopulateMetadata()
        {
            byte[] metadata;
            m_coreSymbolDictionary.GetMetadata(out metadata);

            var filters = new Dictionary<string, IList<string>>();
            var keywords = new List<string>();

            using (var r = metadata.GetReader())
            {
                // Metadata layout: filter count, then for each filter its name, a value count and
                // the values; after all filters, the keyword count and keywords. Reading out of
                // order would misalign every later field.
                var filtersCount = r.ReadInt32();
                while (filtersCount-- > 0)
                {
                    string key = r.ReadUTF8String();
                    var values = new List<string>();

                    var valuesCount = r.ReadInt32();
                    while (valuesCount-- > 0)
                    {
                        values.Add(r.ReadUTF8String());
                    }

                    // A repeated filter name keeps only its last value list.
                    filters[key] = values;
                }

                var keywordsCount = r.ReadInt32();
                while (keywordsCount-- > 0)
                {
                    keywords.Add(r.ReadUTF8String());
                }
            }

            // Assigned only after the whole buffer has been read, so a read failure leaves both
            // properties unset.
            Keywords = keywords;
            Filters = filters;
        }
        #endregion
    }
}

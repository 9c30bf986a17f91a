using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// Represents a symbol dictionary
    /// </summary>
    public class SymbolDictionary
    {
        /// <summary>
        /// Shared by all SymbolDictionary instances of the same type, because they are taken from
        /// one cache.
        /// </summary>
        private readonly SymbolDictionaryImpl _impl;

        /// <summary>
        /// Creates a new symbol dictionary instance.
        /// </summary>
        /// <param name="dictionaryType">Type of the dictionary</param>
        public SymbolDictionary(SymbolDictionaryType dictionaryType)
        {
            // Reuses the cached implementation for this type if there is one. Otherwise the native
            // dictionary is created and its metadata is read now.
            _impl = SymbolDictionaryImpl.GetDictionary(dictionaryType);
        }

        /// <summary>
        /// Extracts a collection of possible keywords from the symbol dictionary.
        /// </summary>
        public IList<string> Keywords
        {
            // Returns the same list object to every caller that shares the implementation, so
            // changes to it are visible to all of them.
            get { return _impl.Keywords; }
        }

        /// <summary>
        /// Extracts a collection of possible filters from the symbol dictionary.
        /// </summary>
        public IDictionary<string, IList<string>> Filters
        {
            get { return _impl.Filters; }
        }

        /// <summary>
        /// Symbols that satisfy the given criteria will be returned by the method.
        /// </summary>
        public IList<SymbolProperties> FindSymbols()
        {
            // Null criteria become empty keyword and filter lists before the native search.
            return FindSymbols(null, null);
        }

        /// <summary>
        /// Symbols that satisfy the given criteria will be returned by the method.
        /// </summary>
        /// <param name="keywords">A keyword to perform the search with.</param>
        public IList<SymbolProperties> FindSymbols(IEnumerable<string> keywords)
        {
            return FindSymbols(keywords, null);
        }

        /// <summary>
        /// Symbols that satisfy the given criteria will be returned by the method.
        /// </summary>
        /// <param name="filters">A dictionary of filters to perform the search with.</param>
        public IList<SymbolProperties> FindSymbols(IDictionary<string, string> filters)
        {
            return FindSymbols(null, filters);
        }

        /// <summary>
        /// Symbols that satisfy the given criteria will be returned by the method.
        /// </summary>
        /// <param name="keywords">A keyword to perform the search with.</param>
        /// <param name="filters">A dictionary of filters to perform the search with.</param>
        public IList<SymbolProperties> FindSymbols(IEnumerable<string> keywords, IDictionary<string, string> filters)
        {
            return _impl.FindSymbols(keywords, filters);
        }

        /// <summary>
        /// Returns an image representing the given symbol
        /// </summary>
        /// <param name="nameOrId">Unique identifier of the symbol</param>
        /// <param name="width">Width of the image in pixels</param>
        /// <param name="height">Height of the image in pixels</param>
        public System.Windows.Media.ImageSource GetSymbolImage(string nameOrId, int width, int height)
        {
            // Returns a 96-DPI Bgra32 bitmap of exactly width by height pixels.
            return _impl.GetSymbolImage(nameOrId, width, height);
        }
    }
}

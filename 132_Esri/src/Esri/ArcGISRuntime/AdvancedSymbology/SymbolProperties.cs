using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace Esri.ArcGISRuntime.AdvancedSymbology
{
    /// <summary>
    /// Represents a symbol from a SymbolDictionary
    /// </summary>
    public class SymbolProperties
    {
        private readonly SymbolDictionary _dictionary;
        private IList<string> _keywords;
        private IDictionary<string, string> _values;

        /// <summary>
        /// Gets the name of the symbol (SIDC)
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the list of keywords that apply to the symbol.
        /// </summary>
        public IEnumerable<string> Keywords
        {
            get
            {
                // One core call fills both the keywords and the values, so reading either property
                // first also caches the other.
                if (_keywords == null)
                {
                    _dictionary.GetSymbolProperties(Name, out _keywords, out _values);
                }

                return _keywords;
            }
            set
            {
                // The value is copied into a list, so later changes to the caller's sequence are
                // not seen; a null value throws here.
                _keywords = value.ToList();
            }
        }

        /// <summary>
        /// Gets a dictionary of attributes that are associated with the symbol.  These values are used
        /// to return symbols with specific features when using <see cref="Esri.ArcGISRuntime.AdvancedSymbology.SymbolDictionary"/>.
        /// </summary>
        public IDictionary<string, string> Values
        {
            get
            {
                // Setting Values to null makes the next read fetch both collections again,
                // replacing any keywords set earlier.
                if (_values == null)
                {
                    _dictionary.GetSymbolProperties(Name, out _keywords, out _values);
                }

                return _values;
            }

            set
            {
                // The dictionary is stored as given, without copying, so the caller's later edits
                // show through.
                _values = value;
            }
        }

        /// <summary>
        /// Gets an <see cref="System.Windows.Media.ImageSource"/> that represents the symbol image.
        /// </summary>
        /// <param name="width">The width in pixels of the resulting image.</param>
        /// <param name="height">The height in pixels of the resulting image.</param>
        /// <returns>An ImageSource containing the symbol image.</returns>
        public ImageSource GetImage(int width, int height)
        {
            return _dictionary.GetSymbolImage(Name, width, height);
        }

        /// <summary>
        /// Keywords and values are not loaded here; the first property read fetches them from the
        /// dictionary.
        /// </summary>
        internal SymbolProperties(string name, SymbolDictionary dictionary)
        {
            _dictionary = dictionary;
            Name = name;
        }

        /// <summary>
        /// Determines whether a <see cref="SymbolProperties"/> object has the same name as the specified property.
        /// </summary>
        /// <param name="obj">The symbol to compare with.</param>
        /// <returns>True if the names are the same; otherwise false.</returns>
        public override bool Equals(object obj)
        {
            var other = obj as SymbolProperties;
            if (other == null)
                return false;

            // Equality uses only the name, with ordinal comparison; two symbols from different
            // dictionaries with the same name compare equal.
            return Name.Equals(other.Name);
        }

        /// <summary>
        /// Provides an integer hash code for the current <see cref="SymbolProperties"/> instance.
        /// </summary>
        /// <returns>An integer hash code that can be used with identity data structures.</returns>
        public override int GetHashCode()
        {
            // Hashes on Name to stay consistent with Equals.
            return Name.GetHashCode();
        }
    }
}

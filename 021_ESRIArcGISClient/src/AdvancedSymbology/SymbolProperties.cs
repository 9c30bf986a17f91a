using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    /// <summary>
    /// Represents symbol properties
    /// </summary>
    public class SymbolProperties
    {
        /// <summary>
        /// Keywords and values are fetched lazily and together, on the first access of either one.
        /// </summary>
        private readonly SymbolDictionaryImpl _dictionary;
        private IList<string> _keywords;
        private IDictionary<string, string> _values;

        /// <summary>
        /// Unique identifier of the symbol
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// A collection of keywords that describe the symbol
        /// </summary>
        public IEnumerable<string> Keywords 
        { 
            get
            {
                // One native call fills both _keywords and _values. If only one was set through a
                // setter, reading the other refetches both and overwrites the set one.
                if (_keywords == null)
                {
                    this._dictionary.GetSymbolProperties(this.Name, out _keywords, out _values);
                }
                return _keywords;
            }
            set
            {
                // The value is copied into a list, so later changes to the source do not show.
                // Null throws ArgumentNullException.
                _keywords = value.ToList();
            }

        }

        /// <summary>
        /// A collection of name, value pairs that describe the symbol
        /// </summary>
        public IDictionary<string, string> Values 
        { 
             get
             {
                if (_values == null)
                {
                    this._dictionary.GetSymbolProperties(this.Name, out _keywords, out _values);
                }
                return _values;
             }
             set
             {
                // Stored without copying. Null makes the next get refetch from the dictionary.
                _values = value;
             }
        }

        /// <summary>
        /// Returns an image representing the symbol
        /// </summary>
        /// <param name="width">Width of the image in pixels</param>
        /// <param name="height">Height of the image in pixels</param>
        public ImageSource GetImage(int width, int height)
        {
            return _dictionary.GetSymbolImage(Name, width, height);
        }

        /// <summary>
        /// The name comes from the native search results.
        /// </summary>
        internal SymbolProperties(string name, SymbolDictionaryImpl dictionary)
        {
            this._dictionary = dictionary;
            this.Name = name;
        }

        /// <summary>
        /// Equality and hash use only Name. The owning dictionary is ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            var sp = obj as SymbolProperties;
            return sp != null && this.Name.Equals(sp.Name);
        }

        public override int GetHashCode()
        {
            return this.Name.GetHashCode();
        }
    }
}

/*
 * Describes one dictionary symbol by name. Its keywords and values are loaded lazily from the
 * owning SymbolDictionary, and a single fetch fills both. Equality and hashing use Name only.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Esri.ArcGISRuntime.Symbology.Specialized
{
  public class SymbolProperties
  {
    private readonly SymbolDictionary _dictionary;
    private IList<string> _keywords;
    private IDictionary<string, string> _values;

    public string Name { get; private set; }

    public IEnumerable<string> Keywords
    {
      get
      {
        // A null in either field triggers the fetch, which overwrites both fields. So a Values
        // assigned earlier is replaced if Keywords is read while _keywords is still null.
        if (_keywords == null)
          _dictionary.GetSymbolProperties(Name, out _keywords, out _values);
        return _keywords;
      }
      set
      {
        // The value is copied into a list; a null value throws ArgumentNullException from ToList.
        _keywords = value.ToList();
      }
    }

    public IDictionary<string, string> Values
    {
      get
      {
        if (_values == null)
          _dictionary.GetSymbolProperties(Name, out _keywords, out _values);
        return _values;
      }
      set
      {
        _values = value;
      }
    }

    public ImageSource GetImage(int width, int height)
    {
      return _dictionary.GetSymbolImage(Name, width, height);
    }

    internal SymbolProperties(string name, SymbolDictionary dictionary)
    {
      _dictionary = dictionary;
      Name = name;
    }

    public override bool Equals(object obj)
    {
      SymbolProperties other = obj as SymbolProperties;
      if (other == null)
        return false;

      // Names are compared ordinally and case-sensitively.
      return Name.Equals(other.Name);
    }

    public override int GetHashCode()
    {
      return Name.GetHashCode();
    }
  }
}

/*
 * Opens a core symbol dictionary of the given type from the runtime's symbols folder, and exposes
 * its search, per-symbol properties and preview images. Every exchange with the core uses byte
 * buffers. Requests are written with BinaryWriterUtils, and replies are read as 32-bit counts
 * followed by UTF-8 strings. The constructor loads the filter and keyword metadata once.
 * FindSymbols returns SymbolProperties objects that call back into GetSymbolProperties and
 * GetSymbolImage when their data is needed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Windows;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Symbology.Specialized
{
  public class SymbolDictionary
  {
    private readonly CoreSymbolDictionary m_coreSymbolDictionary;

    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
    public SymbolDictionary(SymbolDictionaryType dictionaryType)
    {
      // Must run before GetSymbolDictionaryFolderPath is called on the next line.
      ArcGISRuntimeEnvironment.Initialize(); //necessary to ensure environment is setup properly
      
      // The enum member's name is passed to the core as the dictionary type string.
      m_coreSymbolDictionary = new CoreSymbolDictionary(dictionaryType.ToString(), GetSymbolDictionaryFolderPath());
      PopulateMetadata();
    }

    internal static String GetSymbolDictionaryFolderPath()
    {
      return ArcGISRuntimeEnvironment.GetAbsoluteSymbolsPath();
    }

    public IReadOnlyList<string> Keywords { get; private set; }

    public IReadOnlyDictionary<string, IList<string>> Filters { get; private set; }

    public IList<SymbolProperties> FindSymbols()
    {
      return FindSymbols(null, null);
    }

    public IList<SymbolProperties> FindSymbols(IEnumerable<string> keywords)
    {
      return FindSymbols(keywords, null);
    }

    public IList<SymbolProperties> FindSymbols(IDictionary<string, string> filters)
    {
      return FindSymbols(null, filters);
    }

    public IList<SymbolProperties> FindSymbols(IEnumerable<string> keywords, IDictionary<string, string> filters)
    {
      // Each matching name becomes a SymbolProperties bound to this dictionary. Keywords and
      // values are not fetched at this point.
      return FindSymbolNames(keywords, filters).Select(symbolId => new SymbolProperties(symbolId, this)).ToList();
    }

    public ImageSource GetSymbolImage(string nameOrId, int width, int height)
    {
      // The bitmap is 96 DPI Bgra32, at 4 bytes per pixel, so a 32x32 image passes a 4096-byte
      // buffer. Lock keeps BackBuffer writable while the core fills it. AddDirtyRect marks the
      // whole area for redraw before Unlock.
      WriteableBitmap wb = new WriteableBitmap(width, height, 96, 96, PixelFormats.Bgra32, null);
      wb.Lock();
      m_coreSymbolDictionary.GetSymbolImage(nameOrId, width, height, wb.BackBuffer, width*height*4);
      wb.AddDirtyRect(new Int32Rect(0, 0, width, height));
      wb.Unlock();
      return wb;
    }

    private IEnumerable<string> FindSymbolNames(IEnumerable<string> keywords, IDictionary<string, string> filters)
    {
      // Null inputs become empty collections, so the request always carries both counts. For
      // example, no keywords and no filters encode as two zero Int32 values.
      if (keywords == null)
        keywords = new string[0];
      if (filters == null)
        filters = new Dictionary<string, string>();

      var bytes = BinaryWriterUtils.Write(w =>
      {
        var keywordList = keywords.ToList();
        w.Write(keywordList.Count);
        keywordList.ForEach(k => w.WriteUTF8String(k));
        w.Write(filters.Count);
        foreach (var pair in filters)
        {
          w.WriteUTF8String(pair.Key);
          w.WriteUTF8String(pair.Value);
        }
      });

      // The reply is an Int32 count followed by that many UTF-8 symbol ids.
      var resultBytes = m_coreSymbolDictionary.FindSymbols(bytes);

      List<string> symbolIds = new List<string>();
      using (var r = resultBytes.GetReader())
      {
        var count = r.ReadInt32();
        while (count-- > 0)
        {
          symbolIds.Add(r.ReadUTF8String());
        }
      }
      return symbolIds;
    }

    /// <summary>
    /// The reply is one ';'-separated keyword string, then an Int32 count of key/value string
    /// pairs. Keywords are trimmed and empty entries dropped, so "a; b;;" gives ["a","b"]. The
    /// method always returns true.
    /// </summary>
    internal bool GetSymbolProperties(string name, out IList<string> keywords, out IDictionary<string, string> values)
    {
      byte[] bytes;
      m_coreSymbolDictionary.GetSymbolProperties(name, out bytes);
      using (var r = bytes.GetReader())
      {
        string keyStr = r.ReadUTF8String();
        var retKeywords = keyStr.Split(';').Select(k => new {orig = k, trimmed = k.Trim()})
          .Where(a => a.trimmed.Length > 0).Select(a => a.trimmed);
        keywords = retKeywords.ToList();

        var retValues = new Dictionary<string, string>();
        var valueCount = r.ReadInt32();
        while (valueCount-- > 0)
        {
          // C# evaluates the indexer key before the assigned value, so the first string read is
          // the key. A duplicate key keeps its last value.
          retValues[r.ReadUTF8String()] = r.ReadUTF8String();
        }
        values = retValues;
      }

      return true;
    }

    private void PopulateMetadata()
    {
      byte[] bytes;
      m_coreSymbolDictionary.GetMetadata(out bytes);

      var filters = new Dictionary<string, IList<string>>();
      var keywords = new List<string>();
      using (var r = bytes.GetReader())
      {
        // The layout is an Int32 filter count, then for each filter a key, an Int32 value count
        // and the values, then an Int32 keyword count and the keywords. The reads must follow this
        // order exactly.
        var filterCount = r.ReadInt32();
        while (filterCount-- > 0)
        {
          var key = r.ReadUTF8String();
          var values = new List<string>();

          var valueCount = r.ReadInt32();
          while (valueCount-- > 0)
            values.Add(r.ReadUTF8String());

          filters[key] = values;
        }

        var keywordCount = r.ReadInt32();
        while (keywordCount-- > 0)
          keywords.Add(r.ReadUTF8String());
      }

      // Both results are exposed through read-only wrappers.
      Keywords = new ReadOnlyCollection<string>(keywords);
      Filters = new ReadOnlyDictionary<string, IList<string>>(filters);
    }
  }
}

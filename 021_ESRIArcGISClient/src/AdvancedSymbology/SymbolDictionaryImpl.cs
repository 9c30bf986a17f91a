/*
 * Wraps one native symbol dictionary handle per dictionary type. Instances are shared through a
 * weak-referenced cache keyed by the type's enum name. The constructor creates the handle and
 * reads the filter and keyword metadata once from a native byte buffer. Searches, per-symbol
 * property lookups and image rendering then all go through that same handle. Data crosses the
 * native boundary as counted lists of UTF-8 strings in both directions, and the finalizer releases
 * the handle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;
using ESRI.ArcGIS.Client.Runtime;
using ESRI.ArcGIS.Client.Utils;

namespace ESRI.ArcGIS.Client.AdvancedSymbology
{
    internal class SymbolDictionaryImpl
    {
        private readonly IntPtr _nativeSymbolDictionary;

        internal static ESRI.ArcGIS.Client.Utils.WeakReferencedCache<SymbolDictionaryImpl> Cache = new ESRI.ArcGIS.Client.Utils.WeakReferencedCache<SymbolDictionaryImpl>();

        /// <summary>
        /// The find and the add both run under a lock on the cache, so two threads asking for the
        /// same type at once cannot both build and store a separate native dictionary.
        /// </summary>
        internal static SymbolDictionaryImpl GetDictionary(SymbolDictionaryType type)
        {
            var key = Enum.GetName(typeof(SymbolDictionaryType), type);
            lock (Cache)
            {
                var item = Cache.Find(key);
                // A null result means no entry for this key, so a new native dictionary is created
                // and cached under it.
                if (item == null)
                {
                    item = new SymbolDictionaryImpl(type);
                    Cache.Add(key, item);
                }
                return item;
            }
        }

        public IList<string> Keywords { get; private set; }
        public IDictionary<string, IList<string>> Filters { get; private set; }

        /// <summary>
        /// Releases the handle whatever the value of disposing; the finalizer is its only caller
        /// here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            NativeSymbolDictionaryMethods.Release(_nativeSymbolDictionary);
        }

        ~SymbolDictionaryImpl()
        {
            Dispose(false);
        }

        /// <summary>
        /// Probes for availability by creating a temporary handle and releasing it again. On
        /// success errorMessage is null; on failure it holds the last interop error.
        /// </summary>
        public static bool CheckCreatable(SymbolDictionaryType dictionaryType, out string errorMessage)
        {
            ArcGISRuntime.Initialize();
            IntPtr dictionary;
            var success = NativeSymbolDictionaryMethods.Create(Enum.GetName(typeof(SymbolDictionaryType), dictionaryType), out dictionary);
            errorMessage = !success ?  Interop.GetLastError() : null;
            NativeSymbolDictionaryMethods.Release(dictionary);
            return success;
        }

        public SymbolDictionaryImpl(SymbolDictionaryType dictionaryType)
        {
            ArcGISRuntime.Initialize();
            // A failed Create is turned into an exception here, before any metadata is read from
            // the handle.
            Interop.HandleException(NativeSymbolDictionaryMethods.Create(Enum.GetName(typeof(SymbolDictionaryType), dictionaryType), out _nativeSymbolDictionary));
            this.Filters = new Dictionary<string, IList<string>>();

            NativeByteBuffer buffer;
            Interop.HandleException(NativeSymbolDictionaryMethods.GetMetadata(_nativeSymbolDictionary, out buffer));
            var reader = buffer.GetReader();
            // Metadata layout: an int filter count; then for each filter a UTF-8 key, an int value
            // count and that many UTF-8 values; then an int keyword count and the keywords. With
            // count 2 the post-decrement test passes for 2 and 1, so the loop runs twice.
            int count = reader.ReadInt32(); // num filter key:values
            string key;
            List<string> values;
            int count2;
            while (count-- > 0)
            {
                key = BinaryReaderWriterUtils.ReadUTF8String(reader); // key

                values = new List<string>();
                count2 = reader.ReadInt32(); // num values
                while (count2-- > 0)
                {
                    values.Add(BinaryReaderWriterUtils.ReadUTF8String(reader)); // value
                }
                    
                // A key that appears again replaces the earlier value list.
                Filters[key] = values;
            }
            var keywords = new List<string>();
            count = reader.ReadInt32(); // num keywords
            while (count-- > 0)
            {
                keywords.Add(BinaryReaderWriterUtils.ReadUTF8String(reader)); // keyword
            }
            Keywords = keywords;
        }

        public IList<SymbolProperties> FindSymbols(IEnumerable<string> keywords, IDictionary<string, string> filters)
        {
            // Each SymbolProperties only holds the name and this instance; its keywords and values
            // are fetched lazily through GetSymbolProperties.
            return FindSymbolNames(keywords, filters).Select(symbolId =>new SymbolProperties(symbolId, this)).ToList();
        }

        internal bool GetSymbolProperties(string name, out IList<string> keywords, out IDictionary<string, string> values)
        {
            NativeByteBuffer buffer;
            Interop.HandleException(NativeSymbolDictionaryMethods.GetSymbolProperties(_nativeSymbolDictionary, name, out buffer));
            var reader = buffer.GetReader();

            // Keywords come back as one semicolon-separated string. Entries are trimmed and empty
            // ones dropped, so "a; b;;" yields ["a", "b"].
            var strKeywords = BinaryReaderWriterUtils.ReadUTF8String(reader).Split(';');
            keywords = strKeywords.Select(k => new { split = k, trimmed = k.Trim() }).Where(a => a.trimmed.Length > 0).Select(a => a.trimmed).ToList();

            int count = reader.ReadInt32(); // num filter key:values
            values = new Dictionary<string, string>();
            while (count-- > 0)
            {
                // C# evaluates the indexer argument before the right-hand side, so the key is read
                // from the buffer before its value. A repeated key keeps its last value.
                values[BinaryReaderWriterUtils.ReadUTF8String(reader)] = BinaryReaderWriterUtils.ReadUTF8String(reader); // key, value
            }
            // Always returns true; native failures surface as exceptions from HandleException
            // instead.
            return true;
        }
            
        public System.Windows.Media.ImageSource GetSymbolImage(string name, int width, int height)
        {
            // Bgra32 uses 4 bytes per pixel, so the size passed to native code is width*height*4;
            // for example, 32x32 gives 4096. The bitmap stays locked while native code writes its
            // back buffer, and the whole area is marked dirty.
            var renderTargetBitmap = new WriteableBitmap(width, height, 96, 96, System.Windows.Media.PixelFormats.Bgra32, null);
            renderTargetBitmap.Lock();
            NativeSymbolDictionaryMethods.GetSymbolImage(_nativeSymbolDictionary, name, width, height, renderTargetBitmap.BackBuffer, width * height * 4);
            renderTargetBitmap.AddDirtyRect(new System.Windows.Int32Rect(0, 0, width, height));
            renderTargetBitmap.Unlock();
            return renderTargetBitmap;
        }

        private IEnumerable<string> FindSymbolNames(IEnumerable<string> keywords, IDictionary<string, string> filters)
        {
            // Null keywords or filters become empty collections, so the input buffer always
            // contains both counts.
            if (keywords == null)
            {
                keywords = new string[0];
            }

            if (filters == null)
            {
                filters = new Dictionary<string,string>();
            }
            
            var symbolNames = new List<string>();

            // Generate the input buffer
            var inputBuffer = BinaryWriterExtensions.Write(w =>
            {
                // keywords
                var keywordsList = keywords.ToList();
                // Input layout: an int keyword count followed by the keywords, then an int filter
                // count followed by key/value string pairs.
                w.Write(keywordsList.Count);
                foreach (var k in keywordsList)
                    w.WriteUTF8String(k);

                // filters
                w.Write(filters.Count);
                foreach (var k in filters)
                {
                    w.WriteUTF8String(k.Key); // key
                    w.WriteUTF8String(k.Value); // value
                }
            });

            NativeByteBuffer symbolNamesBuffer;
            Interop.HandleException(NativeSymbolDictionaryMethods.FindSymbols(_nativeSymbolDictionary, inputBuffer, inputBuffer.Length, out symbolNamesBuffer));

            var reader = symbolNamesBuffer.GetReader();
            // Output layout: an int count followed by that many UTF-8 symbol names.
            var count = reader.ReadInt32();
            while (count-- > 0)
            {
                symbolNames.Add(BinaryReaderWriterUtils.ReadUTF8String(reader));
            }
            return symbolNames;
        }
    }
}

using System;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.ComponentModel;
using System.Collections.ObjectModel;
using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// Provides a mechanism to cache symbol graphics in memory and on disk.
    /// Use this class to cache symbol graphics that are used by your symbols.  
    /// For example, this class is used to cache My Symbols symbol graphics and 
    /// symbol graphics for symbols in presentation maps.
    /// Do not use this class as a general purpose file cache.
    /// </summary>
    [InternalUseOnly, EditorBrowsable(EditorBrowsableState.Never)]
    public sealed partial class SymbolCache
    {
        /// <summary>
        /// Gets the name of a symbol from a url or a file path.
        /// </summary>
        /// <param name="path">The url or file path of the symbol image.</param>
        /// <returns>The name without extension.</returns>
        private static string GetNameFromPath(string path)
        {
            string name = string.Empty;
            int loc;
            // A URL is cut at its last slash so query-free web names and file paths both yield a
            // bare name; a URL with no slash gives an empty name.
            if (Uri.IsWellFormedUriString(path, UriKind.Absolute))
            {
                loc = path.LastIndexOf('/');
                if (loc != -1)
                {
                    name = path.Substring(loc + 1);
                }
            }
            else
            {
                name = Path.GetFileName(path);
            }
            // GetFileNameWithoutExtension strips only the last extension, so "a.b.png" becomes
            // "a.b".
            return Path.GetFileNameWithoutExtension(name);
        }

        /// <summary>
        /// Loads the cache if it hasn't already been loaded.
        /// </summary>
        private static void Init()
        {
            // Every public member calls this first, so the disk scan runs once until Shutdown
            // resets the flag.
            if (!_init)
            {
                // Ensure the cache directory exists.
                if (!Directory.Exists(Internal.Environment.SymbolCacheFolder))
                {
                    Directory.CreateDirectory(Internal.Environment.SymbolCacheFolder);
                }
                // Load the cache information from disk
                _cache = new List<SymbolCacheEntry>();
                // Entries are hashed by their own equality, so two files describing an equal entry
                // collapse to one and the later file is deleted.
                Hashtable urlHash = new Hashtable();
                string[] cacheFiles = Directory.GetFiles(Internal.Environment.SymbolCacheFolder, "*.SymbolCacheEntry");
                foreach (string file in cacheFiles)
                {
                    // An entry file without its matching PNG beside it is skipped but left on
                    // disk.
                    string imageFile = Path.ChangeExtension(file, ".png");
                    if (!File.Exists(imageFile))
                    {
                        continue;
                    }
                    SymbolCacheEntry entry = SymbolCacheEntry.Load(file);
                    // If an equal entry is already in the cache, remove 
                    // this one from the cache.
                    if (urlHash.Contains(entry))
                    {
                        // Duplicates are removed from disk as well as memory, so the folder
                        // shrinks back to one copy per equal entry.
                        entry.Delete();
                    }
                    else
                    {
                        _cache.Add(entry);
                        urlHash.Add(entry, entry);
                    }
                }
                // The flag is set only after the whole folder is read; an exception while loading
                // leaves it false so the next call retries.
                _init = true;
            }
        }

        /// <summary>
        /// Gets a collection of symbol cache entries.
        /// </summary>
        /// <returns>A collection of symbol cache entries.</returns>
        public static Collection<SymbolCacheEntry> GetCacheEntries()
        {
            Collection<SymbolCacheEntry> cache = null;
            Init();
            // Callers get a copy of the list, so adding or removing items in it does not change
            // the cache.
            cache = new Collection<SymbolCacheEntry>(_cache);
            return cache;
        }

        /// <summary>
        /// Gets an entry in the cache.
        /// The cache contains symbol images from ArcGIS Explorer Online.
        /// </summary>
        /// <param name="uri">The uri of the item in the cache to return.</param>
        /// <returns>The found entry or null if no entry could be found.</returns>
        public static SymbolCacheEntry GetEntryFromUri(Uri uri)
        {
            SymbolCacheEntry retVal = null;
            string strUri = null;
            Init();
            // Matching is an exact string compare against the Uri's ToString form, so differently
            // escaped forms of the same address do not match.
            strUri = uri.ToString();
            foreach (SymbolCacheEntry entry in _cache)
            {
                if (entry.Url == strUri)
                {
                    return entry;
                }
            }
            return null;
        }

        /// <summary>
        /// Gets an entry from the cache.  
        /// The cache contains symbol images from ArcGIS Explorer Online.
        /// </summary>
        /// <param name="imageId">A unique identifier for the image.  This unique identifier is chosen by the caller.</param>
        /// <returns>The found entry or null if no entry could be found.</returns>
        public static SymbolCacheEntry GetEntryFromImageId(string imageId)
        {
            SymbolCacheEntry entry = null;
            Init();
            foreach (SymbolCacheEntry localEntry in _cache)
            {
                // The first entry with this id wins; the list is scanned in order, so lookup cost
                // grows with cache size.
                if (localEntry.ImageId == imageId)
                {
                    return localEntry;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a local image to the cache.  A local image is any image that was not 
        /// created by the auto-generation process.
        /// </summary>
        /// <param name="imageData"><see cref="T:System.Byte[]"/> The image data.</param>
        /// <param name="id"><see cref="T:System.String"/> A unique identifier for the image.</param>
        /// <param name="name"><see cref="T:System.String"/>The name of the image.</param>
        /// <param name="inMySymbols"><see cref="T:System.Boolean"/>True if this symbol should be added to My Symbols.</param>
        /// <returns>A SymbolCacheEntry that represents the symbol graphic.</returns>
        public static SymbolCacheEntry AddLocalImage(byte[] imageData, string id, string name, bool inMySymbols)
        {
            SymbolCacheEntry entry = null;
            Init();
            entry = new SymbolCacheEntry();
            entry.ImageId = id;
            entry.InMySymbols = inMySymbols;
            entry.DownloadedThisSession = true;
            entry.Name = name;
            entry.ImageData = imageData;
            // The stream stays with the bitmap, which GDI+ needs to read lazily from its source.
            entry.Bitmap = new Bitmap(new MemoryStream(imageData));
            entry.StoreOnDisk = true;

            // This overload does not check for an existing id, so a repeated id adds or replaces
            // by entry equality rather than returning the cached one.
            UpdateCache(entry);

            return entry;
        }

        /// <summary>
        /// Adds a local image to the cache.  A local image is any image that was not 
        /// created by the auto-generation process.
        /// </summary>
        /// <param name="bitmap"><see cref="T:System.Drawing.Bitmap"/>The bitmap for the symbol.</param>
        /// <param name="name"><see cref="T:System.String"/> The name to use for the image.</param>
        /// <returns><see cref="T:SymbolCacheEntry"/> A SymbolCacheEntry that represents the symbol graphic.</returns>
        public static SymbolCacheEntry AddLocalImage(Bitmap bitmap, string name)
        {
            SymbolCacheEntry entry = null;
            byte[] imageData = null;
            string id = null;

            Init();
            imageData = Internal.BitmapHelper.ConvertToByteArray(bitmap);
            // The id is derived from the encoded bytes, so identical pictures encode to the same
            // id.
            id = Internal.BitmapHelper.GetReasonablyUniqueId(imageData, imageData.GetUpperBound(0));

            entry = new SymbolCacheEntry();
            entry.ImageId = id;
            entry.InMySymbols = false;
            entry.DownloadedThisSession = true;
            entry.Name = name;
            entry.ImageData = imageData;
            entry.Bitmap = bitmap;
            entry.StoreOnDisk = true;

            UpdateCache(entry);

            return entry;
        }

        /// <summary>
        /// Local images added with a My Symbols flag are scaled to 64 by 64 pixels before their id
        /// is computed.
        /// </summary>
        private const int _defaultCachePixelSize = 64;

        /// <summary>
        /// Adds a local image to the cache.  A local image is any image that was not 
        /// created by the auto-generation process.
        /// This function automatically resizes the image to a standard 64x64 image.
        /// </summary>
        /// <param name="originalBitmap"><see cref="T:System.Drawing.Bitmap"/>The bitmap for the symbol.</param>
        /// <param name="name"><see cref="T:System.String"/> The name to use for the image.</param>
        /// <param name="inMySymbols"><see cref="T:System.Boolean"/>true if the symbol should be added to My Symbols.</param>
        /// <returns><see cref="T:SymbolCacheEntry"/> A SymbolCacheEntry that represents the symbol graphic.</returns>
        public static SymbolCacheEntry AddLocalImage(Bitmap originalBitmap, string name, bool inMySymbols)
        {
            SymbolCacheEntry entry = null;
            byte[] imageData = null;
            string id = null;
            Bitmap bitmap = null;

            Init();

            // Resizing happens before hashing, so two originals that scale to the same pixels
            // share an id.
            bitmap = Internal.BitmapHelper.ResizeBitmap(originalBitmap, _defaultCachePixelSize, _defaultCachePixelSize);

            imageData = Internal.BitmapHelper.ConvertToByteArray(bitmap);
            id = Internal.BitmapHelper.GetReasonablyUniqueId(imageData, imageData.GetUpperBound(0));
            entry = new SymbolCacheEntry();
            entry.ImageId = id;
            entry.InMySymbols = inMySymbols;
            entry.DownloadedThisSession = true;
            entry.Name = name;
            entry.ImageData = imageData;
            entry.Bitmap = bitmap;
            entry.StoreOnDisk = true;

            UpdateCache(entry);

            return entry;
        }

        /// <summary>
        /// Adds an automatically generated image to the cache or gets
        /// a cached entry if the image data already exists in the cache.
        /// </summary>
        /// <param name="imageData"><see cref="T:System.Byte[]"/>The image data.</param>
        /// <param name="id"><see cref="T:System.String"/> A unique identifier for the image</param>
        /// <returns><see cref="T:SymbolCacheEntry"/> A SymbolCacheEntry that represents the symbol graphic.</returns>
        public static SymbolCacheEntry AddImage(byte[] imageData, string id)
        {
            SymbolCacheEntry entry = null;
            Init();

            // If an entry with this id already exists, return the existing
            // entry.
            entry = GetEntryFromImageId(id);
            // An existing id returns the cached entry and the supplied data is ignored, even if it
            // differs.
            if (entry != null)
            {
                return entry;
            }
            else
            {
                entry = new SymbolCacheEntry();
                entry.ImageId = id;
                entry.InMySymbols = false;
                entry.DownloadedThisSession = true;
                entry.ImageData = imageData;
                entry.Bitmap = new Bitmap(new MemoryStream(imageData));
                // Generated images live only in memory and are rebuilt each session.
                entry.StoreOnDisk = false;
                UpdateCache(entry);
                return entry;
            }
        }

        /// <summary>
        /// Adds an automatically generated image to the cache or gets
        /// a cached entry if the image data already exists in the cache.
        /// This function automatically 
        /// resizes the image to the desired size in terms of pixels.
        /// </summary>
        /// <param name="originalBitmap"><see cref="T:System.Drawing.Bitmap"/>The bitmap for the symbol.</param>
        /// <param name="resultImageSize"><see cref="T:System.Int32"/>The desired image size in pixels.  This function will automatically
        /// resize the image based on this value.</param>
        /// <returns><see cref="T:SymbolCacheEntry"/> A SymbolCacheEntry that represents the symbol graphic.</returns>
        public static SymbolCacheEntry AddImage(Bitmap originalBitmap, int resultImageSize)
        {
            SymbolCacheEntry entry = null;
            Bitmap bitmap = null;
            byte[] imageData = null;
            string id = null;

            Init();
            bitmap = Internal.BitmapHelper.ResizeBitmap(originalBitmap, resultImageSize, resultImageSize);

            imageData = Internal.BitmapHelper.ConvertToByteArray(bitmap);
            id = Internal.BitmapHelper.GetReasonablyUniqueId(imageData, imageData.GetUpperBound(0));

            // If an entry with this id already exists, return the existing
            // entry.
            entry = GetEntryFromImageId(id);
            if (entry != null)
            {
                // The fresh bitmap is disposed because the cached entry keeps its own; the
                // caller's original bitmap is left untouched.
                bitmap.Dispose();
                bitmap = null;
                imageData = null;
                return entry;
            }
            else
            {
                entry = new SymbolCacheEntry();
                entry.ImageId = id;
                entry.InMySymbols = false;
                entry.DownloadedThisSession = true;
                entry.Name = string.Empty;
                entry.ImageData = imageData;
                entry.Bitmap = bitmap;
                entry.StoreOnDisk = false;
                UpdateCache(entry);
                return entry;
            }
        }

        /// <summary>
        /// Removes all symbols from My Symbols.
        /// </summary>
        public static void ClearMySymbols()
        {
            SymbolCacheEntry entry = null;
            Init();

            // RemoveFromMySymbols does not add or remove list items, so iterating the live list
            // here is allowed.
            foreach (SymbolCacheEntry localEntry in _cache)
            {
                entry = localEntry;
                RemoveFromMySymbols(entry);
            }
        }

        /// <summary>
        /// Removes a symbol from My Symbols.
        /// </summary>
        /// <param name="entry"><see cref="T:SymbolCacheEntry"/> The cache entry to remove
        /// from My Symbols.</param>
        public static void RemoveFromMySymbols(SymbolCacheEntry entry)
        {
            Init();
            if (entry.InMySymbols)
            {
                // Entries already out of My Symbols are left alone, so no needless save happens.
                entry.InMySymbols = false;
                // Persist the change
                if (entry.StoreOnDisk)
                {
                    // Memory-only entries have no file to update, so only disk entries are saved.
                    entry.Save();
                }
            }
        }

        /// <summary>
        /// Removes all items from the cache.
        /// </summary>
        public static void ClearCache()
        {
            string[] files;
            string file;

            // The in-memory list is dropped first so the next access rescans the folder, picking
            // up any files that could not be deleted.
            Shutdown();

            if (Directory.Exists(Internal.Environment.SymbolCacheFolder))
            {
                // Every file in the folder is deleted, not only cache files.
                files = Directory.GetFiles(Internal.Environment.SymbolCacheFolder);
                foreach (string localFile in files)
                {
                    file = localFile;
                    try
                    {
                        File.Delete(file);
                    }
                    catch (IOException)
                    {
                        // If a file is in use, the delete will give an 
                        // IOException.  We just ignore these errors and 
                        // continue with the clean up.  This will ensure all of the graphics
                        // that are not in use will be cleared.
                    }
                    catch (UnauthorizedAccessException)
                    {
                        // This will occur when attempting to delete a readonly
                        // file.  Since we expect to see these, we'll just 
                        // ignore this exception.
                    }
                }
            }
        }

        /// <summary>
        /// Allows for system restoration.  Should only be used by the Environment
        /// Shutdown routine.
        /// </summary>
        public static void Shutdown()
        {
            // After this the list is null until Init runs again on the next cache call.
            _cache = null;
            _init = false;
        }

        /// <summary>
        /// Updates the cache with the given entry.  This type of update will occur
        /// when the My Symbols flag is updated.
        /// </summary>
        /// <param name="entry"><see cref="T:SymbolCacheEntry"/> The entry to add.</param>
        public static void UpdateCache(SymbolCacheEntry entry)
        {
            int loc;

            Init();
            if (entry.StoreOnDisk)
            {
                // If it needs to be written, write it
                if (!File.Exists(entry.GetLocalPath()) && entry.Bitmap != null)
                {
                    entry.Bitmap.Save(entry.GetLocalPath(), System.Drawing.Imaging.ImageFormat.Png);
                }
                // The entry file is written on every update, so flag changes such as My Symbols
                // persist.
                entry.Save();
            }

            // IndexOf uses the entry's equality, so an equal entry replaces the old one in place
            // instead of adding a duplicate.
            loc = _cache.IndexOf(entry);
            if (loc != -1)
            {
                _cache[loc] = entry;
            }
            else
            {
                _cache.Add(entry);
            }
        }

        private static bool _init = false;
        private static List<SymbolCacheEntry> _cache = null;
    }
}

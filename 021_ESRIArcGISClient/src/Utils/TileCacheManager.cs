using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Windows;

namespace ESRI.ArcGIS.Client.Utils
{
	/// <summary>
	/// A class that manages all the map tiles downloaded form services 
	/// </summary>
	internal static class TileCacheManager
	{
		private const string cachefolder = "__esriMapTileCache";
		/// <summary>
		/// 10 MB across all cache folders, counted from the most recently used entries.
		/// </summary>
		private const long MaxCacheSize = 1024 * 1024 * 10; //10 mb's

		private static bool CacheEnabled = true;

		/// <summary>
		/// Provides information about the age of the file. Is also serialized
		/// to disk.
		/// </summary>
		[DataContract]
		public class CacheEntry
		{
			[DataMember]
			public DateTime LastAccessTime { get; set; }
			[DataMember]
			public string FileName { get; set; }
			[DataMember]
			public long Length { get; set; }
			[DataMember]
			public string CacheId { get; set; }
			[DataMember]
			public bool Persist { get; set; }
		}

		private static Dictionary<string, CacheEntry> AccessLog;
		private static IsolatedStorageFile storage;
		private static Dictionary<string, string> Folders = new Dictionary<string, string>();

		/// <summary>
		/// Trims the cache to keep the cache at a certain maximum size.
		/// </summary>
		private static void TrimCache()
		{
			//only keep the most recent items
			long totalCacheSize = 0;
			var items = new List<CacheEntry>(AccessLog.Values);
			// Sorts newest first, so the oldest entries are the ones left over the limit.
			items.Sort((a, b) => -a.LastAccessTime.CompareTo(b.LastAccessTime));
			foreach (var item in items)
			{
				totalCacheSize += item.Length;
                // Persisted entries still count toward the total but are never removed, so the
                // cache can end up above the limit.
                if (!item.Persist && (totalCacheSize > MaxCacheSize))
				{
					// This removes from AccessLog, which is safe only because the loop walks a
					// copy of the values.
					RemoveFromCache(item.CacheId, item.FileName);
				}
			}
		}

		static TileCacheManager()
		{
			try
			{
				storage = IsolatedStorageFile.GetUserStoreForAssembly();
				// An empty name checks the cache root folder itself.
				if (!DirectoryExists(""))
				{
					storage.CreateDirectory(cachefolder);
				}
			}
			catch
			{
				// If isolated storage cannot be opened, every later call becomes a no-op or a
				// miss.
				CacheEnabled = false;
				return;
			}
			if (FileExists(@"\AccessLog.json"))
			{
				var ser = new DataContractJsonSerializer(typeof(Dictionary<string, CacheEntry>));
				using (var stream = storage.OpenFile(cachefolder + @"\AccessLog.json", FileMode.Open))
				{
					AccessLog = ser.ReadObject(stream) as Dictionary<string, CacheEntry>;
				}
			}
			if (AccessLog == null)
			{
				AccessLog = new Dictionary<string, CacheEntry>();
			}
			if (FileExists(@"\Folders.json"))
			{
				using (var stream = storage.OpenFile(cachefolder + @"\Folders.json", FileMode.Open))
				{
					var ser = new DataContractJsonSerializer(typeof(Dictionary<string, string>));
					Folders = ser.ReadObject(stream) as Dictionary<string, string>;
				}
			}
			// The index is saved only when the application exits; entries added after an abrupt
			// end are lost from the log.
			Application.Current.Exit += Current_Exit;
		}

		private static void Current_Exit(object sender, EventArgs e)
		{
			var ser = new DataContractJsonSerializer(AccessLog.GetType());
			using (var stream = storage.CreateFile(cachefolder + @"\AccessLog.json"))
			{
				ser.WriteObject(stream, AccessLog);
			}

			ser = new DataContractJsonSerializer(Folders.GetType());
			using (var stream = storage.CreateFile(cachefolder + @"\Folders.json"))
			{
				ser.WriteObject(stream, Folders);
			}
		}

		private static bool FileExists(string file)
		{
			return storage.FileExists(cachefolder + @"\" + file);
		}

		private static bool DirectoryExists(string directory)
		{
			return storage.DirectoryExists(cachefolder + @"\" + directory);
		}

		public static bool IsCached(string cacheId, string filename)
		{
			if (!CacheEnabled || !Folders.ContainsKey(cacheId))
				return false;
			var path = Folders[cacheId];
			return FileExists(path + filename);
		}

		public static void AddToCache(string cacheId, string filename, Stream fileStream, bool persist = false)
		{
            if (!CacheEnabled)
                return;
			if (!Folders.ContainsKey(cacheId))
			{
				// The hash gives each cache ID a fixed folder name of the same length. '/' is
				// replaced because it cannot appear in a folder name.
				var sha256 = new HMACSHA256(new byte[] { 0, 0, 0 });
				var bytes = Encoding.UTF8.GetBytes(cacheId);
				var hash = sha256.ComputeHash(bytes);
				var folderName = Convert.ToBase64String(hash);
				folderName = folderName.Replace('/', ' ');
				Folders.Add(cacheId, @"\" + folderName + @"\");
			}

			string folder = Folders[cacheId];

			if (!DirectoryExists(folder.Replace(@"\", "")))
			{
				storage.CreateDirectory(cachefolder + @"\" + folder.Replace(@"\", ""));
			}

			Stream isostream = storage.CreateFile(cachefolder + folder + filename);
			byte[] buf = new byte[1024];
			int bytesRead;
			while ((bytesRead = fileStream.Read(buf, 0, 1024)) > 0)
			{
				isostream.Write(buf, 0, bytesRead);
			}
			isostream.Close();
			// The caller's stream is rewound so it can be read again; this needs a seekable
			// stream.
			fileStream.Seek(0, SeekOrigin.Begin);

			if (AccessLog.ContainsKey(folder + filename))
			{
				AccessLog.Remove(folder + filename);
			}
			// Length comes from the source stream, not the file on storage.
			AccessLog.Add(folder + filename, new CacheEntry { FileName = filename, LastAccessTime = DateTime.Now, Length = fileStream.Length, CacheId = cacheId, Persist = persist});
			TrimCache();
		}

		/// <summary>
		/// Removes a cached item from the storage.
		/// </summary>
		/// <param name="cacheId">The cache the item belongs to.</param>
		/// <param name="filename">The file name for the cached item.</param>
		internal static void RemoveFromCache(string cacheId, string filename)
		{
			if (cacheId == null) return;
			// Throws if the cache ID was never registered in Folders.
			var folder = Folders[cacheId];
			if (FileExists(folder + filename))
			{
				storage.DeleteFile(cachefolder + folder + filename);
			}
			AccessLog.Remove(folder + filename);
		}

		/// <summary>
		/// Gets a file from the cache. Does not do any access checks, we only add tiles from known 
		/// services, there should be no security issues going on here
		/// </summary>
		/// <param name="cacheId">The cache the file belongs to.</param>
		/// <param name="filename">The name of the file to retrieve from the cache.</param>
		public static Stream Get(string cacheId, string filename)
		{
			string folder = Folders[cacheId];
			Stream filestream = null;
			using (var isostream = storage.OpenFile(cachefolder + folder + filename, FileMode.Open))
			{
				//copy it into a memory stream so it doesn't keep loading from isolated storage, despite size
				filestream = new MemoryStream((int)isostream.Length);
				var nextbyte = isostream.ReadByte();
				while (nextbyte > -1)
				{
					filestream.WriteByte((byte)nextbyte);
					nextbyte = isostream.ReadByte();
				}
				filestream.Seek(0, SeekOrigin.Begin);
			}
			if (!AccessLog.ContainsKey(folder + filename))
			{
				// Files found on storage with no log entry get one with no cache ID, so
				// RemoveFromCache ignores them during trimming.
				AccessLog.Add(folder + filename, new CacheEntry { Length = filestream.Length, FileName = filename });
			}
			AccessLog[folder + filename].LastAccessTime = DateTime.Now;
			return filestream;
		}
	}
}

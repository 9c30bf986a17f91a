using System;
using System.Collections.Generic;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Http.Caching
{
	/// <summary>
	/// Interface for an index used to track cached results
	/// </summary>
	internal interface ICacheIndex : IDisposable
	{
		/// <summary>
		/// Delete the given cache entry
		/// </summary>
		void Delete(CacheEntry entry);

		/// <summary>
		/// Delete the cached entry matching the uri
		/// </summary>
		void Delete(string uri);

		/// <summary>
		/// Deletes the cache entries matching the given file names
		/// </summary>
		void DeleteByFilename(IList<string> filenames);

		/// <summary>
		/// Gets the matching cache entry for an uri
		/// </summary>
		CacheEntry GetCacheEntry(Uri uri);

		/// <summary>
		/// Look up all the entries that are expired
		/// </summary>
		IEnumerable<CacheEntry> GetExpired();

		/// <summary>
		/// Get all entries that are for authenticated requests
		/// </summary>
		IEnumerable<CacheEntry> GetAuthenticated();

		/// <summary>
		/// Insert or replace a collection of cache entries in the index
		/// </summary>
		void InsertOrReplace(IList<CacheEntry> entries);

		/// <summary>
		/// Update an existing entry
		/// </summary>
		void Update(CacheEntry entry);
	}
}

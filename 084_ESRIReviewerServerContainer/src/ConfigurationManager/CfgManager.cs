using System;
using System.Linq;

using ESRI.ReviewerServer.Framework.Container;

namespace ESRI.ReviewerServer.Container.ConfigurationManager
{
	/// <summary>
	/// Holds configuration tables keyed by backslash-separated names, each mapping string keys to
	/// string values, and loads or saves them as a folder tree of XML files.
	/// </summary>
	public class CfgManager : IConfigurationManagerModule
	{
		/// <summary>
		/// The cached URI to save to.
		/// </summary>
		private string _lastURI = null;

		/// <summary>
		/// The wrapper for the internal cache system.
		/// </summary>
		private TableCacheCollection _TableCollection = new TableCacheCollection();

		/// <summary>
		/// Adds a table to the configuration.
		/// </summary>
		/// <param name="TableName">The tokenized table name to add to the configuration.</param>
		public void AddTable(string TableName)
		{
			// Duplicates are checked before format, so a repeated name reports non-unique even
			// when it would also be illegal.
			if (_TableCollection.ContainsKey(TableName))
				throw new Exception("Non-unique table name.");
			else if (KeyParser.VerifyKeyIsLegal(TableName))
				_TableCollection.Add(TableName, new TableCache());
			else
				throw new Exception("Illegal table name - must be format token[/token]*");
		}

		/// <summary>
		/// Loads the configurations given the location of the load.
		/// </summary>
		/// <param name="URI">The location to load the configurations from.</param>
		public void Load(string URI)
		{
            // The URI is remembered before loading, so a later Save() with no argument writes back
            // to the same place even if this load throws.
            _lastURI = URI;
			// Loading adds to the tables already held; a table name already present makes the
			// collection's Add throw.
			FileUtilities.Load(URI, _TableCollection);
		}

		/// <summary>
		/// Saves the configurations to a configurable location.
		/// </summary>
		/// <param name="URI">The URI of where the files will be saved to.</param>
		public void Save(string URI = null)
		{
			// Before any Load, a null URI stays null, and the folder checks in the save path then
			// fail.
			if (URI == null) URI = _lastURI;

			FileUtilities.Save(URI, _TableCollection);
		}

		/// <summary>
		/// Gets all of the table names in the configuration workspace.
		/// </summary>
		/// <returns>A list of the table names in the workspace.</returns>
		public System.Collections.Generic.IEnumerable<string> GetAllTableNames()
		{
			return _TableCollection.Keys.AsEnumerable();
		}

		/// <summary>
		/// Gets all of the keys in a given table in the workspace.
		/// </summary>
		/// <param name="TableName">The name of the table to get all of the keys from.</param>
		/// <returns>All of the keys from a given table.</returns>
		public System.Collections.Generic.IEnumerable<string> GetAllKeys(string TableName)
		{
			if (!_TableCollection.ContainsKey(TableName)) throw new Exception("Invalid table name specified.");
			return _TableCollection[TableName].Keys.AsEnumerable();
		} // end GetAllKeys

		/// <summary>
		/// Drops a given table.
		/// </summary>
		/// <param name="TableName">The tokenized table name of the table to drop.</param>
		public void DropTable(string TableName)
		{
			// The result of this lookup is discarded, so tables that failed to parse are neither
			// blocked nor reported here.
			_TableCollection._invalidConfigFiles.Contains(TableName);
			if (!_TableCollection.ContainsKey(TableName)) throw new Exception("Invalid table name specified.");
			_TableCollection.Remove(TableName);
		} // end DropTable

		/// <summary>
		/// Drops a key from a specifed table.
		/// </summary>
		/// <param name="TableName">The tokenized table name.</param>
		/// <param name="Key">The key name to drop.</param>
		public void DropKeyFromTable(string TableName, string Key)
		{
			_TableCollection._invalidConfigFiles.Contains(TableName);
			if (!_TableCollection.ContainsKey(TableName)) throw new Exception("Invalid table name specified.");
			if (!_TableCollection[TableName].ContainsKey(Key)) throw new Exception("Invalid key specified.");
			_TableCollection[TableName].Remove(Key);
		} // end DropKeyFromTable

		/// <summary>
		/// Sets a key value on a specified table.
		/// </summary>
		/// <param name="TableName">The tokenized table name to set the key on.</param>
		/// <param name="Key">The key to set the value off of.</param>
		/// <param name="Value">The value to set to the key.</param>
		public void SetValueOnTable(string TableName, string Key, string Value)
		{
			_TableCollection._invalidConfigFiles.Contains(TableName);
			if (!_TableCollection.ContainsKey(TableName)) throw new Exception("Invalid table name specified.");
			// Removing and then adding turns Set into an upsert, so an existing key is replaced
			// instead of making Add throw.
			if (_TableCollection[TableName].ContainsKey(Key)) _TableCollection[TableName].Remove(Key);
			_TableCollection[TableName].Add(Key, Value);
		} // end SetValueOnTable

		/// <summary>
		/// Gets a value from the specified table.
		/// </summary>
		/// <param name="TableName">The name of the table to get the key from.</param>
		/// <param name="Key">The key to get the value from.</param>
		/// <returns>The value associated with the key parameter.</returns>
		public string GetValueFromTable(string TableName, string Key)
		{
			_TableCollection._invalidConfigFiles.Contains(TableName);
			if (!_TableCollection.ContainsKey(TableName)) throw new Exception("Invalid table name specified.");
			if (!_TableCollection[TableName].ContainsKey(Key)) throw new Exception("Invalid key specified.");
			return _TableCollection[TableName][Key];
		} // end GetValueFromTable
	}
}

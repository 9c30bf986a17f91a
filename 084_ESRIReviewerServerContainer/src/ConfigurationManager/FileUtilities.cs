using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security;
using System.Security.Permissions;

using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Utils;

namespace ESRI.ReviewerServer.Container.ConfigurationManager
{
	/// <summary>
	/// Maps table names to files: "A\B\C" is saved as folder\A\B\C.xml, and on load the relative
	/// path gives back the same name.
	/// </summary>
	internal static class FileUtilities
	{
		private const string fileExtension = ".xml";
        /// <summary>
        /// Must equal KeyParser's delimiter, because key tokens and path segments are split on the
        /// same character.
        /// </summary>
        internal const string pathDelimiter = "\\"; 

		/// <summary>
		/// Saves the configuration to a directory in the file system
		/// </summary>
		/// <param name="folder">The folder to save the directory to.</param>
		/// <param name="_TableCollection"></param>
		internal static void Save(string folder, TableCacheCollection _TableCollection)
		{
			// Ensure directory exists
			if (!Directory.Exists(folder))
				Directory.CreateDirectory(folder);

			// Check permissions				
			if (!SecurityManager.IsGranted(new FileIOPermission(FileIOPermissionAccess.Write, folder)))
				throw new AccessViolationException("User does not have write access to the specified save path");

			// Save
			foreach (var Table in _TableCollection)
			{
				var keyTokens = KeyParser.TokenizeKey(Table.Key);
				var tokenCount = keyTokens.Count();

				// If only one token long then just save the table and be done
				if (tokenCount == 1)
				{
					// The writer does its work in its constructor; the object itself is not kept.
					new ConfigurationFileWriter<TableCache>(FullFilePath(folder, keyTokens[0]), Table.Value);
				}
				else
				{
					// Build Directory path					
					var location = new StringBuilder(folder);
					// Every token except the last becomes a subfolder; the last is the file name.
					// For example "A\B\C" gives the folder folder\A\B.
					foreach (var token in keyTokens.Reverse().Skip(1).Reverse())
					{
						location.Append(Path.DirectorySeparatorChar);
						location.Append(token);
					}

					// Save file to directory
					var locationDir = location.ToString();
					// CreateDirectory does nothing if the folder exists already, so shared parent
					// folders are fine.
					Directory.CreateDirectory(locationDir);
					new ConfigurationFileWriter<TableCache>(FullFilePath(locationDir,keyTokens.Last()), Table.Value);

				}
			}
		}

		/// <summary>
		/// Loads the configuration from a path in the file system.
		/// </summary>
		/// <param name="path">The path to load the configuration from.</param>
		/// <param name="_TableCollection"></param>
		internal static void Load(string path, TableCacheCollection _TableCollection)
		{
			// keep track of the count of tokens in the file path - used to know how deep into the config tree are file is
			var startpathCount = path.Split(Path.DirectorySeparatorChar).Count();
			// Ensure directory exists
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);

			// Every .xml file at any depth under the root is loaded as one table.
			foreach (var file in Directory.GetFiles(path, "*"+fileExtension, SearchOption.AllDirectories))
			{
                // get all of the special characters out of the path to the config folder
                var splitPath = file.Split(Path.DirectorySeparatorChar);
				// split the path by our converted characters - they represent tokens
				var pathTokens = splitPath.Reverse().Skip(1).Reverse().ToArray();
				
				// detect invalid key...
				if (startpathCount > splitPath.Count())
					throw new Exception("");

                // Rebuild the keyName - note we cannot blindly use the path to it given we support subdirectories
				var keyName = new StringBuilder();
				// Folder segments below the root are joined with the delimiter, starting at the
				// root's segment count. For root "C:\cfg" (2 segments) and file "C:\cfg\A\B.xml",
				// the key is "A\B". A root that ends in a trailing backslash counts one extra
				// segment and drops the first folder.
				for (int i = startpathCount; i < splitPath.Count() - 1; i++)
				{
					keyName.Append(pathTokens[i]);
					keyName.Append(pathDelimiter);
				}
				keyName.Append(Path.GetFileNameWithoutExtension(file));
				var key = keyName.ToString();
				try
				{
					// A file that is not well-formed XML is recorded as an invalid table and
					// loading goes on; any other error stops the load.
					var table = new ConfigurationFileReader<TableCache>(@file);
					_TableCollection.Add(key, table.Configuration);
				}
				catch(Exception e)
				{
					if (e is System.Xml.XmlException)
						_TableCollection._invalidConfigFiles.Add(key);
					else
						throw e;
				}				
			}
		}

		/// <summary>
		/// Internal utility to create a full path string from a file path and a file
		/// name.
		/// </summary>
		/// <param name="path">The path of the file.</param>
		/// <param name="name">The name of the file.</param>
		/// <returns>A string that represents the full path to the file.</returns>
		private static string FullFilePath(string path, string name)
		{
            // The path is built by plain concatenation, so a folder that ends in a backslash gives
            // a doubled delimiter.
            return path + Path.DirectorySeparatorChar + name + fileExtension;
		}
	}
}

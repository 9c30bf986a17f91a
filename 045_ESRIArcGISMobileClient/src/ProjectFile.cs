using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace ESRI.ArcGIS.Mobile.Client
{
	/// <summary>
	/// Represents a file or a directory in a <see cref="StorageLocationInfo"/>.
	/// </summary>
	/// <remarks>
	/// This is an ArcGIS Mobile-specific file wrapper. This class should not be mistaken with the
	/// <see cref="System.IO.FileInfo"/> class provided by the .NET framework.
	/// </remarks>
	public class ProjectFile
	{
		private StorageLocationInfo _storageLocation;

		/// <summary>
		/// Gets <see cref="PackageItemInfo"/> of the project
		/// </summary>
		public PackageItemInfo ItemInfo { get; protected set; }

		internal static string GetItemInfoFileName(string basename)
		{
			return string.Format("{0}.iteminfo.xml", basename);
		}

		/// <summary>
		/// The item metadata title, when present, replaces the name taken from the file name.
		/// </summary>
		private void PrivateInitialize()
		{
			ItemInfo = new PackageItemInfo();
			LoadItemInfo();
			if (!string.IsNullOrEmpty(ItemInfo.Title))
				Name = ItemInfo.Title;
		}

		private void LoadItemInfo()
		{
			if (FileInfo == null)
				return;

			// For a project file "Survey.amp" the metadata is looked for at "Survey.iteminfo.xml"
			// in the same folder.
			string metadataFileName = GetItemInfoFileName(System.IO.Path.GetFileNameWithoutExtension(FileInfo.FullName));
			string metadataPath = System.IO.Path.Combine(FileInfo.DirectoryName, metadataFileName);
			if (System.IO.File.Exists(metadataPath))
			{
				try
				{
					using (XmlReader reader = XmlReader.Create(metadataPath))
					{
						while (true)
						{
							if (reader == null) throw new ArgumentNullException("reader");
							// Each field is filled only while still empty, so the first matching
							// element in the file wins and later duplicates are ignored.
							if (reader.Name == "title" && ItemInfo.Title == string.Empty)
							{
								reader.Read();
								ItemInfo.Title = reader.ReadContentAsString();
							}
							else if (reader.Name == "description" && ItemInfo.Description == string.Empty)
							{
								reader.Read();
								ItemInfo.Description = reader.ReadContentAsString();
							}
							else if (reader.Name == "datalastmodifiedtime" && ItemInfo.LastModifiedTime == string.Empty)
							{
								reader.Read();
								ItemInfo.LastModifiedTime = reader.ReadString();
							}
							else if (reader.EOF)
							{
								break;
							}
							reader.Read();
						}
					}
				}

				catch (Exception)
				{
					// Ignore error
				}
			}
		}

		private string _projectName = string.Empty;

		internal ProjectFile(FileInfo fileInfo, StorageLocationInfo storageLocation)
		{
			if (fileInfo == null)
				throw new ArgumentNullException("fileInfo");

			FileInfo = fileInfo;

			// Strips the extension, e.g. "Survey.amp" becomes "Survey".
			Name = FileInfo.Name.Substring(0, FileInfo.Name.Length - FileInfo.Extension.Length);
			DirectoryName = FileInfo.DirectoryName;

			_storageLocation = storageLocation;
			PrivateInitialize();
		}

		internal ProjectFile(FileInfo fileInfo)
			: this(fileInfo, null)
		{
		}

		/// <summary>
		/// Gets the name of the file.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Gets the <see cref="System.IO.FileInfo"/> instance.
		/// </summary>
		public FileInfo FileInfo { get; private set; }

		/// <summary>
		/// Gets the path of the containing directory.
		/// </summary>
		public string DirectoryName { get; private set; }


		/// <summary>
		/// Returns the project name of this file.
		/// </summary>
		public string ProjectName
		{
			get
			{
				return Name;
			}
		}

		/// <summary>
		/// Gets the display name of the <see cref="StorageLocationInfo"/> instance where the file resides.
		/// </summary>
		/// <remarks>
		/// This property returns an empty string if the file does not reside on a storage card.
		/// </remarks>
		public string StorageLocation
		{
			get
			{
				if (_storageLocation == null)
					return string.Empty;
				return _storageLocation.DisplayName;
			}
		}

		internal string ConstructFileNameForHoldingState(string @extension)
		{
			return string.Format(CultureInfo.CurrentUICulture.NumberFormat, "{0}\\{1}{2}", DirectoryName, System.IO.Path.GetFileNameWithoutExtension(FileInfo.FullName), @extension);
		}

		internal string ConstructFileNameForHoldingState(string basename, string @extension)
		{
			if (string.IsNullOrEmpty(basename))
				return ConstructFileNameForHoldingState(@extension);

			// For a basename of "map" and extension ".bak", "C:\P\Survey.amp" gives
			// "C:\P\Survey.map.bak"; with an empty basename it falls back to "C:\P\Survey.bak".
			return string.Format(CultureInfo.CurrentUICulture.NumberFormat, "{0}\\{1}.{2}{3}", DirectoryName, System.IO.Path.GetFileNameWithoutExtension(FileInfo.FullName), basename, @extension);
		}

		internal static string ProjectFileExtension
		{
			get
			{
				return ".amp";
			}
		}

		internal bool EquivalentTo(ProjectFile other)
		{
			if (other == null)
				return false;
			if (Name != other.Name)
				return false;
			if (FileInfo.FullName != other.FileInfo.FullName)
				return false;
			if (DirectoryName != other.DirectoryName)
				return false;
			// Both files must either have a storage location or both lack one before the locations
			// themselves are compared.
			if (((_storageLocation == null) && (other._storageLocation != null)) || ((_storageLocation != null) && (other._storageLocation == null)))
				return false;
			if (_storageLocation != null && other._storageLocation != null)
				if (!_storageLocation.EquivalentTo(other._storageLocation))
					return false;
			return true;
		}
	}
}

/*
 * Describes a skin stored as a directory that holds a skin.xaml resource file and, optionally, a
 * skin.xml giving its name. Setting DirectoryName runs Init, which prefers the skin.xaml in the
 * current UI culture's subdirectory when it exists. Init reads the display name from that
 * subdirectory's skin.xml, and otherwise falls back to the directory's own skin.xaml and folder
 * name. GetSkins scans the child directories of a root and keeps those that have a base skin.xaml.
 * XML serialization stores only the DirectoryName attribute, so reading it back re-runs the same
 * lookup.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Serialized through its own IXmlSerializable methods, with SkinInfo as the root element name
    /// when it is written as the root.
    /// </summary>
    [XmlRoot("SkinInfo")]
    public class SkinInfo : IXmlSerializable
    {
        #region Constants (2) 

        private const string _skinFileName = "skin.xaml";
        private const string _skinInfoFileName = "skin.xml";
        #endregion Constants 

        #region Fields (2) 

        /// <summary>
        /// _dirPath is the skin directory; _fullPath is the resolved skin.xaml, possibly inside a
        /// culture subdirectory.
        /// </summary>
        private string _dirPath;
        private string _fullPath;
        #endregion Fields 

        #region Constructors (2) 

        public SkinInfo()
        {
        }

        public SkinInfo(string directoryPath)
        {
            DirectoryName = directoryPath;
        }
        #endregion Constructors 

        #region Properties (2) 

        public string Name { get; private set;}

        public string DirectoryName
        {
            get { return _dirPath; }
            set 
            {
                _dirPath = value; 
                Init(_dirPath); 
            }
        }
        #endregion Properties 

        #region Methods (8) 

        public static SkinInfo GetSkin(string path)
        {
            // Returns null for an empty path or when the directory has no skin.xaml of its own; a
            // culture subdirectory's file alone is not enough here.
            if (string.IsNullOrEmpty(path))
                return null;

            string fullpath = GetFullPath(path);

            if (!File.Exists(fullpath))
                return null;

            return new SkinInfo(path);
        }

        public static ObservableCollection<SkinInfo> GetSkins(string path)
        {
            ObservableCollection<SkinInfo> list = new ObservableCollection<SkinInfo>();

            DirectoryInfo skinRootDir = new DirectoryInfo(path);

            if (skinRootDir.Exists)
            {
                foreach (DirectoryInfo dir in skinRootDir.GetDirectories())
                {
                    SkinInfo info = GetSkin(dir.FullName);
                    if (info != null)
                        list.Add(info);
                }
            }

            return list;
        }

        public bool Exists()
        {
            if (string.IsNullOrEmpty(_fullPath))
                return false;

            return File.Exists(_fullPath);
        }

        /// <summary>
        /// Returns null instead of throwing if loading the XAML from _fullPath fails, including
        /// when _fullPath is null or the file is missing.
        /// </summary>
        public ResourceDictionary GetSkinResources()
        {
            ResourceDictionary resourceDictionary = new ResourceDictionary();

            try
            {
                resourceDictionary.Source = new Uri(_fullPath, UriKind.RelativeOrAbsolute);
            }
            catch (Exception)
            {
                return null;
            }
            return resourceDictionary;
        }

        /// <summary>
        /// Two skins match when their directory strings are equal by ordinal comparison; the
        /// resolved path and name are not compared.
        /// </summary>
        internal bool EquivalentTo(SkinInfo other)
        {
            if (other == null)
                return false;

            if (other.DirectoryName != DirectoryName)
                return false;

            return true;
        }

        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");
            DirectoryName = reader.GetAttribute("DirectoryName");           
            // Moves past the element so the calling serializer continues with the next node.
            reader.Read();
        }

        public void WriteXml(XmlWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");
            writer.WriteAttributeString("DirectoryName", DirectoryName);
        }

        private static string GetFullPath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;
            return Path.Combine(path, _skinFileName);
        }

        private void Init(string path)
        {
            _dirPath = path;

            if (string.IsNullOrEmpty(_dirPath))
            {
                Name = null;
                _fullPath = null;
                return;
            }

            // The culture subdirectory is tried first for skin.xaml; if that file is absent, the
            // directory's own skin.xaml is used, even if it does not exist.
            string specificDirPath = MobileApplication.GetCultureSubDirectoryPath(_dirPath, CultureInfo.CurrentUICulture);
            string specificFullPath = GetFullPath(specificDirPath);

            if (File.Exists(specificFullPath))
            {
                _fullPath = specificFullPath;
            }
            else
            {
                _fullPath = GetFullPath(_dirPath);
            }

            // The name comes only from the culture subdirectory's skin.xml; without one, the
            // folder name is used, for example Blue for a directory ending in Blue.
            Name = ReadLocalizedName(specificDirPath);

            if (string.IsNullOrEmpty(Name))
            {
                Name = Path.GetFileName(_dirPath);
            }
        }

        private string ReadLocalizedName(string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;

            string skinInfoPath = Path.Combine(path, _skinInfoFileName);

            if (!File.Exists(skinInfoPath))
                return null;

            string name = null;
            using (XmlTextReader reader = new XmlTextReader(skinInfoPath))
            {
                // With no resolver set, external entities and DTDs referenced by the file are not
                // fetched.
                reader.XmlResolver = null;
                reader.WhitespaceHandling = WhitespaceHandling.None;
                reader.MoveToContent();
                // Walks every element and keeps the text of the last Name element found;
                // ReadElementString already advances the reader, so the loop continues without
                // calling Read.
                while (!reader.EOF)
                {
                    if (reader.IsEmptyElement || !reader.IsStartElement())
                    {
                        reader.Read();
                        continue;
                    }
                    if (reader.Name == "Name")
                    {
                        name = reader.ReadElementString("Name");
                        continue;
                    }
                    reader.Read();
                }
            }
            return name;
        }
        #endregion Methods 
    }
}

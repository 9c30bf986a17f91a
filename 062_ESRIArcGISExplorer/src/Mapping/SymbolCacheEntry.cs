using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
    ///</summary>
    [EditorBrowsable(EditorBrowsableState.Never),
    InternalUseOnly]
    public sealed partial class SymbolCacheEntry
    {
		#region Private Fields
		private string _name = null; 
		private string _url = null; 
		private string _imageId; 
		private byte[] _imageData; 
		private System.Drawing.Bitmap _bitmap = null;
		private bool _inMySymbols; 
		private bool _downloadedThisSession; 
		private bool _storeOnDisk; 
		#endregion
		#region Constructors
        public SymbolCacheEntry()
        {
			ImageId = "";
			Url = "";
			InMySymbols = false;
			DownloadedThisSession = false;
			Name = "";
			_bitmap = null;
			_imageData = null;
			// Entries default to being stored on disk; StoreOnDisk itself is not serialized.
			StoreOnDisk = true;
        }
		#endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.ImageId
        [XmlAttribute]
        public string ImageId
        {
            get
            {
                return this._imageId;
            }
            set
            {
                this._imageId = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.ImageData
        /// <summary>
        /// The image data of the entry.
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
        ///</summary>
        [XmlIgnore]
        public byte[] ImageData
        {
            get
            {
				// Lazily built from the bitmap, which is itself loaded from the cached PNG if
				// present. Stays null when no file exists.
				if (this._imageData == null) 
				{
					LoadBitmapW();
					if (this._bitmap != null) 
					{
						this._imageData = BitmapHelper.ConvertToByteArray(this._bitmap); 
					} 
				}
				return this._imageData;
            }
            set
            {
                this._imageData = value;
            }
        }
        #endregion
		#region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.Url
        /// <summary>
        /// This Url String Values.
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
        ///</summary>
        [DefaultValue(""),
        XmlAttribute]
        public string Url
        {
            get
            {
                return this._url;
            }
            set
            {
                this._url = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.Name
        /// <summary>
        /// This Name String Values.
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
        ///</summary>
        [DefaultValue(""),
        XmlAttribute]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.InMySymbols
        /// <summary>
        /// Returns if the entry is in MySymbols
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
        ///</summary>
        [DefaultValue(false),
        XmlAttribute]
        public bool InMySymbols
        {
            get
            {
                return this._inMySymbols;
            }
            set
            {
                this._inMySymbols = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.DownloadedThisSession
        /// <summary>
        /// Returns if the entry has been downloaded this session
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
        ///</summary>
        [XmlIgnore]
        public bool DownloadedThisSession
        {
            get
            {
                return this._downloadedThisSession;
            }
            set
            {
                this._downloadedThisSession = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.StoreOnDisk
        /// <summary>
        /// If the symbol is stored on disk locally
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
        ///</summary>
        [XmlIgnore]
        public bool StoreOnDisk
        {
            get
            {
                return this._storeOnDisk;
            }
            set
            {
                this._storeOnDisk = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.Bitmap
        /// <summary>
        /// The Bitmap of the Entry
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
        ///</summary>
        [XmlIgnore]
        public System.Drawing.Bitmap Bitmap
        {
            get
            {
				// Loads from disk only while no bitmap is held; an assigned bitmap is returned
				// unchanged.
				LoadBitmapW();
				return this._bitmap;
            }
            set
            {
                this._bitmap = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.Equals
        public override bool Equals(
              object 	obj
        )
        {
			// The direct cast throws InvalidCastException for a non-SymbolCacheEntry argument
			// instead of returning false.
			SymbolCacheEntry other = (SymbolCacheEntry)obj;
			if (other == null)
			{
				return false;
			}
			if (object.ReferenceEquals(this,obj))
			{
				return true;
			}
			// Entries match on a non-empty equal Url or a non-empty equal ImageId; two entries
			// with both empty are equal only by reference.
			if (this.Url.Length > 0 && this.Url == other.Url)
			{
				return true;
			}
			if (this.ImageId.Length > 0 && this.ImageId == other.ImageId)
			{
				return true;
			}
			return false;
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.GetHashCode
        public override int GetHashCode()
        {
			// Entries may match on Url or on ImageId alone, so every entry with either set shares
			// one hash; entries with neither hash by identity.
			if (this.Url.Length > 0)
			{
				return 0;
			}
			else
			{
				if (this.ImageId.Length > 0)
				{
					return 0;
				}
				else
				{
					return base.GetHashCode();
				}
			}
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.LoadBitmapW
        /// <summary>
        /// No-op if a bitmap is already held or the file is missing; the Bitmap constructor keeps
        /// the file open while the bitmap lives.
        /// </summary>
        private void LoadBitmapW()
        {
			string 	fileName = null;
			if (this._bitmap == null)
			{
				fileName = GetLocalPath();
				if (File.Exists(fileName))
				{
					this._bitmap = new System.Drawing.Bitmap(fileName);
				}
			}
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.GetLocalPath
        /// <summary>
        /// Get the path of this symbol entry on disk
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
        ///</summary>
        public string GetLocalPath()
        {
            // The image file is named by ImageId, so an empty ImageId gives a path named only
            // ".png".
            return Path.Combine(ESRI.ArcGISExplorer.Internal.Environment.SymbolCacheFolder, ImageId
                    + ".png");
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolCacheEntry.Save
        public void Save()
        {
			string 	fileName = null;
			TextWriter 	writer = null;
			XmlSerializer 		 serializer = null;
			// Settings are written next to the image as ImageId plus ".SymbolCacheEntry",
			// overwriting any earlier file of that name.
			fileName = Path.Combine(ESRI.ArcGISExplorer.Internal.Environment.SymbolCacheFolder, ImageId
			                                + ".SymbolCacheEntry");
			serializer = new XmlSerializer(typeof(SymbolCacheEntry));
			// The writer is opened before the try, so an open failure leaves nothing to dispose; a
			// failed serialize still closes the file.
			writer = new StreamWriter(fileName); 
			try 
			{
				serializer.Serialize(writer,this);
			}
			finally
			{
				if (writer != null) 
				{
					writer.Dispose();
				}
			}
        }
        #endregion
	}
}

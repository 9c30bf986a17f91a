/*
 * Serializable description of where a symbol comes from: its type, location, path, image id and
 * optional raw image bytes. The constructor sets Simple, None and empty strings, which match the
 * DefaultValue attributes, so XmlSerializer leaves those attributes out while they are unchanged.
 * Clone gives a shallow copy.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Mapping
{
    /// <summary>
    /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
    ///</summary>
    [EditorBrowsable(EditorBrowsableState.Never),
    InternalUseOnly]
    public sealed class SymbolSource
    {
		#region Private Fields
		private byte[] _data = null; 
		private SymbolSourceType _type; 
		private SymbolSourceLocation _location; 
		private string _path;
		private string _imageId;
		#endregion
		#region Constructors
		public SymbolSource()
		{
			Type = SymbolSourceType.Simple;
			Location = SymbolSourceLocation.None;
			Path = "";
			ImageId = "";
		}
		#endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolSource.Type
        /// <summary>
        /// With no DefaultValue, Type is always written as an XML attribute.
        /// </summary>
        [XmlAttribute]
        public SymbolSourceType Type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolSource.Location
        [XmlAttribute,
        DefaultValue(SymbolSourceLocation.None)]
        public SymbolSourceLocation Location
        {
            get
            {
                return this._location;
            }
            set
            {
                this._location = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolSource.Path
        /// <summary>
        /// An empty string is the default, so an empty Path is left out of the XML.
        /// </summary>
        [DefaultValue(""),
        XmlAttribute]
        public string Path
        {
            get
            {
                return this._path;
            }
            set
            {
                this._path = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolSource.ImageData
        /// <summary>
        /// Not marked as an attribute, so XmlSerializer writes it as a base64-encoded child
        /// element; it is null until set.
        /// </summary>
        public byte[] ImageData
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }
        #endregion
        #region ESRI.ArcGISExplorer.Mapping.SymbolSource.ImageId
        [DefaultValue(""),
        XmlAttribute]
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
        #region ESRI.ArcGISExplorer.Mapping.SymbolSource.Clone
        /// <summary>
        /// Creates a new symbol source for this symbol source.
        /// This type supports the ArcGIS Explorer SDK infrastructure and is not intended to be used directly from your code.
        ///</summary>
        public SymbolSource Clone()
        {
            // MemberwiseClone copies fields only, so the clone and the original share one
            // ImageData array; changing its bytes affects both, while assigning a new array to one
            // does not.
            return MemberwiseClone() as
                    SymbolSource;
        }
        #endregion
	}
}

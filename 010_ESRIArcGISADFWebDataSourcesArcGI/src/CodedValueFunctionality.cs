using System;
using System.Data;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.Display;

namespace ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer
{
    #region Coded Value Functionality

    /// <summary>
    /// Functionality to retrieve coded value domain information for a layer.
    /// </summary>
    internal class CodedValueFunctionality : ICodedValueFunctionality, IGISFunctionality
    {
        private MapResourceBase mapResource;
        /// <summary>
        /// Create a new instance. Like MapFunctionality and GeocodeFunctionality instances are created for a MapResource to handle maprender and find for the resource,
        /// the coded value functionality instance does the retrieval of information for a layer.
        /// </summary>
        public CodedValueFunctionality(string name, MapResourceBase resource)
        {
            _name = name;
            _resource = resource;
            mapResource = resource;
        }
        /// <summary>
        /// This constructor leaves mapResource null until the Resource setter assigns it.
        /// ApplyCodedValueInfo relies only on mapResource.
        /// </summary>
        public CodedValueFunctionality() { }
        #region ICodedValueFunctionality Members
        

        /// <summary>
        /// Stores the coded value domain information of the given layer in the extended properties of the table.
        /// </summary>
        public void ApplyCodedValueInfo(System.Data.DataTable tbl, int layerId)
        {
            // If the layer has no coded value info, the table is left untouched. Readers must look
            // it up under this exact ExtendedProperties key.
            CodedValueTableInfo info = CodedValues.GetCodedValueTableInfo(MapFunctionality.GetMapTableInfo(mapResource.MapServerInfo, layerId), mapResource);
            if (info != null)
            {
                tbl.ExtendedProperties["ADF CodedValueDomain Info"] = info.ToString();
            }
        }
        #endregion

        #region IGISFunctionality Members
        /// <summary>
        /// The WebControl and the Resource are kept out of serialization, so both must be set again
        /// afterwards.
        /// </summary>
        [NonSerialized]
        private System.Web.UI.WebControls.WebControl _webControl = null;
        [XmlIgnore]
        public System.Web.UI.WebControls.WebControl WebControl
        {
            get { return _webControl; }
            set { _webControl = value; }
        }
        string _name = String.Empty;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        [XmlIgnore]
        [NonSerialized]
        private IGISResource _resource;
        [XmlIgnore]
        public IGISResource Resource
        {
            get { return _resource; }
            set { _resource = value; mapResource = value as MapResourceBase; }
        }
        private bool _initialized = false;
        public bool Initialized
        {
            get { return _initialized; }
        }
        /// <summary>
        /// No state is kept. Initialize and Dispose only switch the Initialized flag.
        /// </summary>
        public void LoadState() { }
        public void Initialize() { _initialized = true; }
        public void SaveState() { }
        public void Dispose() { _initialized = false; }
        /// <summary>
        /// Every operation name is reported as supported.
        /// </summary>
        public bool Supports(string operation)
        {
            return true;
        }
        #endregion
    }
    #endregion
}

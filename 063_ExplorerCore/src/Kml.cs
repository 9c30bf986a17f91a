/*
 * Describes the root "kml" element in the KML 2.2 namespace for XmlSerializer. It holds one
 * Document child. The class is marked for internal use and hidden from editor browsing.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Windows.Forms;

using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Application;
using ESRI.ArcGISExplorer.Mapping;

using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.Internal;

namespace ExplorerCore
{
   [InternalUseOnly]
   [EditorBrowsable(EditorBrowsableState.Never)]
   [XmlRoot("kml", Namespace = "http://www.opengis.net/kml/2.2", IsNullable = false)]
   public class Kml
   {
        /// <summary>
        /// Initialized up front so Document is non-null until a caller assigns a different value.
        /// </summary>
        private Document _document = new Document();

        //The document element in the XML structure
        public Document Document
        {
            get
            {
                return _document;
            }
            set
            {
                _document = value;
            }
        }
   }    

}

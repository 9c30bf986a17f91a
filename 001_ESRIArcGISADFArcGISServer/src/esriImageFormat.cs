// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    using System;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer writes these by member name, so renaming one changes the XML. The implicit
    /// ints run from esriImageBMP as 0 to esriImageLYR as 14, so inserting a member shifts every
    /// later value.
    /// </summary>
    [XmlType(Namespace="http://www.esri.com/schemas/ArcGIS/10.0")]
    [Serializable]
    public enum esriImageFormat
    {
        esriImageBMP,
        esriImageJPG,
        esriImageTIFF,
        esriImagePNG,
        esriImagePNG24,
        esriImagePNG32,
        esriImagePNG256,
        esriImageGIF,
        esriImagePDF,
        esriImageSVG,
        esriImageSVGZ,
        esriImageAGG,
        esriImageBIP,
        esriImageBSQ,
        esriImageLYR,
    }
}

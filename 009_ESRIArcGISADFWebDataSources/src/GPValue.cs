namespace ESRI.ArcGIS.ADF.Web.DataSources
{
  using System.Xml.Serialization;

    /// <summary>
    /// Base of the geoprocessing parameter values passed to and returned by a geoprocessing functionality.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.esri.com/schemas/ArcGIS/9.2")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPDataFile))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPRasterDataLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPFeatureGraphicsLayer))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPMapResourceDefinition))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPString))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPLong))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPDouble))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPBoolean))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPDate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPLinearUnit))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPMultiValue))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPRasterData))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GPDataTable))]
    public abstract class GPValue {
    }
}

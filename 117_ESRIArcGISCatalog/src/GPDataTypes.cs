/*
 * Declares three COM-imported interfaces. Each is tied by CoClass to a creatable class in
 * GPDataTypesClasses.cs, so C# code can write, for example, new GPArcInfoItem() and get a native
 * object. Callers then reach that object's members through the interfaces in the base list.
 */
namespace ESRI.ArcGIS.Catalog
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Carries the same GUID as DEVPFTableTypeClass. The base list fixes which interfaces a
    /// reference of this type exposes at compile time.
    /// </summary>
    [Guid("3F3C713F-CC15-4EA7-A780-193E021D4251")]
    [ComImport, CoClass(typeof(DEVPFTableTypeClass))]
    public interface DEVPFTableType : IDEVPFTableType, ESRI.ArcGIS.Geodatabase.IDETableType, ESRI.ArcGIS.Geodatabase.IDEDatasetType, ESRI.ArcGIS.Geodatabase.IGxFilterInfo, ESRI.ArcGIS.Geodatabase.IDataElementType, ESRI.ArcGIS.Geodatabase.IGPDataType, ESRI.ArcGIS.esriSystem.IClone
    {
    }

    [Guid("5356DADD-53E4-4E70-99C9-996CDD224E25")]
    [CoClass(typeof(GPArcInfoItemTypeClass))]
    [ComImport]
    public interface GPArcInfoItemType : IGPArcInfoItemType, ESRI.ArcGIS.Geodatabase.IGPDataType, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Geodatabase.IGPChoiceList
    {
    }

    [Guid("6DDDBBB2-41DC-4F12-913E-803196EB33FA")]
    [CoClass(typeof(GPArcInfoItemClass))]
    [ComImport]
    public interface GPArcInfoItem : IGPArcInfoItem, ESRI.ArcGIS.Geodatabase.IGPValue, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Geodatabase.IGPDescribe
    {
    }
}

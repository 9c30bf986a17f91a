/*
 * Declares a COM interface whose calls each take an IPropertySet. The calls start and finish a
 * synchronization pass and populate static and distribution properties. They also extract spatial,
 * feature class, entity attribute and relationship properties from datasets and classes.
 */
namespace ESRI.ArcGIS.Geodatabase
{
   using System.Runtime.InteropServices;
   using esriSystem;

   [Guid("7002C8B5-1D00-11D3-A63B-0008C7D3AE50")]
   [ComImport]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   public interface ISynchronizationHelper
   {
      /// <summary>
      /// StartSynchronization reports its outcome through the out bool Ok rather than a return
      /// value, and takes an esriMetadataSyncAction and an int interval alongside the property set.
      /// </summary>
      void StartSynchronization([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet, [In] esriMetadataSyncAction action, [In] int interval, out bool Ok);
      void FinishSynchronization([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
      void PopulateStaticProperties([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
      void ExtractSpatialProperties([In, MarshalAs(UnmanagedType.Interface)] IGeoDataset geoDataset, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
      /// <summary>
      /// Each Extract method that takes an int Index pairs it with the class or relationship class
      /// passed first, and the brief variants keep the same parameter shape.
      /// </summary>
      void ExtractFeatureClassProperties([In, MarshalAs(UnmanagedType.Interface)] IFeatureClass geoDataset, [In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
      void ExtractEntityAttrProperties([In, MarshalAs(UnmanagedType.Interface)] IClass geoDataset, [In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
      void ExtractRelationshipProperties([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
      /// <summary>
      /// fileName and fileType are marshaled as BSTRs, while the database variant below takes an
      /// IDataset instead.
      /// </summary>
      void PopulateDistributionProperties([In, MarshalAs(UnmanagedType.BStr)] string fileName, [In, MarshalAs(UnmanagedType.BStr)] string fileType, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
      void PopulateDistributionPropertiesForDatabase([In, MarshalAs(UnmanagedType.Interface)] IDataset Dataset, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
      void ExtractBriefEntityAttrProperties([In, MarshalAs(UnmanagedType.Interface)] IClass geoDataset, [In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
      void ExtractBriefRelationshipProperties([In, MarshalAs(UnmanagedType.Interface)] IRelationshipClass RelationshipClass, [In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
   }
}

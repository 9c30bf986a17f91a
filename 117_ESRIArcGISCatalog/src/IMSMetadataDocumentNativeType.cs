// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Derives from INativeType with no members of its own. Its CoClass link to
    /// IMSMetadataDocumentNativeTypeClass allows construction through new.
    /// </summary>
    [ComImport, Guid("20CDFD34-F02E-41AF-BD89-4A27ED4E9D2C"), CoClass(typeof(IMSMetadataDocumentNativeTypeClass))]
    public interface IMSMetadataDocumentNativeType : INativeType
    {
    }
}

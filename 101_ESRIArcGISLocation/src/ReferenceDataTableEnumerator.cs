// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// With CoClass, new ReferenceDataTableEnumerator() creates ReferenceDataTableEnumeratorClass;
    /// its members all come from IEnumReferenceDataTable, since none are declared here.
    /// </summary>
    [ComImport, Guid("E2E1F94F-7E6A-4967-AB0E-B2E06EDF7304"), CoClass(typeof(ReferenceDataTableEnumeratorClass))]
    public interface ReferenceDataTableEnumerator : IEnumReferenceDataTable
    {
    }
}

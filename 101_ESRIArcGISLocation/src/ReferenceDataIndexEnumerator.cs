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
    /// CoClass lets new ReferenceDataIndexEnumerator() build ReferenceDataIndexEnumeratorClass; all
    /// members come from IEnumReferenceDataIndex, since this interface adds none.
    /// </summary>
    [ComImport, Guid("B3632CC0-A379-4DD6-8262-FFFC8C066CA9"), CoClass(typeof(ReferenceDataIndexEnumeratorClass))]
    public interface ReferenceDataIndexEnumerator : IEnumReferenceDataIndex
    {
    }
}

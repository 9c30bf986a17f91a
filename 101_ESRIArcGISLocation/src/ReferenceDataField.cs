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
    /// CoClass maps new ReferenceDataField() to ReferenceDataFieldClass, and
    /// IReferenceDataFieldEdit supplies every callable member, since this interface adds none.
    /// </summary>
    [ComImport, Guid("8AD3758D-B717-43F7-A402-C6F4B3998732"), CoClass(typeof(ReferenceDataFieldClass))]
    public interface ReferenceDataField : IReferenceDataFieldEdit
    {
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// new Names() creates NamesClass, exposed through the IStringArray interface.
    /// </summary>
    [ComImport, Guid("14693DAC-A664-46AB-85CF-FFFA3D3F6933"), CoClass(typeof(NamesClass))]
    public interface Names : IStringArray
    {
    }
}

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
    /// Exposes the general INetworkAttribute rather than an evaluated-attribute interface; new
    /// EvaluatedNetworkAttribute() creates an EvaluatedNetworkAttributeClass COM object.
    /// </summary>
    [ComImport, Guid("B55D3DE2-95B4-49CE-9105-CC1CF4668891"), CoClass(typeof(EvaluatedNetworkAttributeClass))]
    public interface EvaluatedNetworkAttribute : INetworkAttribute
    {
    }
}

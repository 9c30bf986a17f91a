// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Centroid and Area are read through vtable slots in declaration order, Centroid's getter
    /// first; swapping them would call the wrong slot.
    /// </summary>
    [ComImport, Guid("9FC72758-E546-4168-9FAD-F9ECAE287E43"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IArea
    {
        IPoint Centroid { get; }
        double Area { get; }
    }
}

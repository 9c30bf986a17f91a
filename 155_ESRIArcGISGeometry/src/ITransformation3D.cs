// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, Guid("4BD8252F-E898-4E26-AECE-1072A4C5F83E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITransformation3D
    {
    }
}

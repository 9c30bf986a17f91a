// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Exposes nothing callable from .NET, so code holding this type must cast to another interface
    /// before it can invoke any member.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("666F83FD-8968-4918-99D4-651A49720B85"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageResultEdit
    {
    }
}

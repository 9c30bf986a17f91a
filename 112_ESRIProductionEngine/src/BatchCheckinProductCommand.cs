// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// new BatchCheckinProductCommand() builds a BatchCheckinProductCommandClass COM object through
    /// CoClass, and callers reach it only through the inherited IMVPCommand members.
    /// </summary>
    [ComImport, Guid("228945A4-A39E-41F9-85BD-3D74DBC9D118"), CoClass(typeof(BatchCheckinProductCommandClass))]
    public interface BatchCheckinProductCommand : IMVPCommand
    {
    }
}

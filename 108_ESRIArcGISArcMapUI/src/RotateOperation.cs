// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Because of the CoClass attribute, new RotateOperation() creates a RotateOperationClass
    /// instance, and the reference exposes the IRotateOperation members.
    /// </summary>
    [ComImport, Guid("C760ACA0-7053-4F8F-A3C5-48F3A3DB31C5"), CoClass(typeof(RotateOperationClass))]
    public interface RotateOperation : IRotateOperation
    {
    }
}

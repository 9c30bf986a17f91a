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
    /// Because of the CoClass attribute, new InternetDataURL() in C# creates an
    /// InternetDataURLClass instance, and the reference exposes the IInternetDataURL members.
    /// </summary>
    [ComImport, Guid("1D74999C-EDFA-4966-899F-EB57569357DA"), CoClass(typeof(InternetDataURLClass))]
    public interface InternetDataURL : IInternetDataURL
    {
    }
}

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
    /// Because of the CoClass attribute, new InternetDataURLs() in C# creates an
    /// InternetDataURLsClass instance, and the reference exposes the IInternetDataURLs members.
    /// </summary>
    [ComImport, Guid("4A30D76E-742C-4B53-BD2F-DD711ED1CD01"), CoClass(typeof(InternetDataURLsClass))]
    public interface InternetDataURLs : IInternetDataURLs
    {
    }
}

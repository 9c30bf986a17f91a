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
    /// The CoClass attribute makes new TemplateStartupDialog() create a TemplateStartupDialogClass
    /// instance, and callers reach it only through the IStartupDialog members this interface
    /// inherits.
    /// </summary>
    [ComImport, Guid("BE172C91-83C7-40B2-A297-0D16D04FF008"), CoClass(typeof(TemplateStartupDialogClass))]
    public interface TemplateStartupDialog : IStartupDialog
    {
    }
}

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
    /// Because of the CoClass attribute, new ProgressDialog() creates a ProgressDialogClass
    /// instance, and callers drive it through the IProgressor members it inherits.
    /// </summary>
    [ComImport, Guid("09CC63F6-362D-42A9-B387-FB819B93DD49"), CoClass(typeof(ProgressDialogClass))]
    public interface ProgressDialog : IProgressor
    {
    }
}

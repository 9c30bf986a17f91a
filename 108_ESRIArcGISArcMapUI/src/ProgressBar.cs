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
    /// Because of the CoClass attribute, new ProgressBar() creates a ProgressBarClass instance, and
    /// callers drive it through the IStepProgressor members it inherits.
    /// </summary>
    [ComImport, Guid("C28520D1-7F09-4806-A17C-4C9A4283F856"), CoClass(typeof(ProgressBarClass))]
    public interface ProgressBar : IStepProgressor
    {
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// C# code can write new ToolbarControl() to get a ToolbarControlClass instance. The CoClass
    /// attribute makes that redirect, and the members come from IToolbarControlDefault.
    /// </summary>
    [ComImport, Guid("21599EB9-F019-4E84-AB75-963A9C9157D9"), CoClass(typeof(ToolbarControlClass))]
    public interface ToolbarControl : IToolbarControlDefault
    {
    }
}

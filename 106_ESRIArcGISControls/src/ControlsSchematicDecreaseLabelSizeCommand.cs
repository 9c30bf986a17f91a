// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Declares an empty ICommand interface imported from COM; CoClass redirects new
    /// ControlsSchematicDecreaseLabelSizeCommand() to creating a
    /// ControlsSchematicDecreaseLabelSizeCommandClass object, and the Guid is requested when
    /// casting.
    /// </summary>
    [ComImport, Guid("344D801E-E013-4576-AD22-DF6F9DFEF76B"), CoClass(typeof(ControlsSchematicDecreaseLabelSizeCommandClass))]
    public interface ControlsSchematicDecreaseLabelSizeCommand : ICommand
    {
    }
}

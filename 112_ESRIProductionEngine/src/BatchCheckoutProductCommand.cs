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
    /// new BatchCheckoutProductCommand() creates a BatchCheckoutProductCommandClass COM object
    /// through the CoClass attribute, and this interface adds nothing to IMVPCommand.
    /// </summary>
    [ComImport, Guid("A5585C4A-5234-46E1-9C12-8E132161D272"), CoClass(typeof(BatchCheckoutProductCommandClass))]
    public interface BatchCheckoutProductCommand : IMVPCommand
    {
    }
}

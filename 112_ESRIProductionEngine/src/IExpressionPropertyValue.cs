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
    /// Declares a COM contract for a value paired with a Name and a Description, each of which can
    /// be read and written.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FDE896C8-3AE3-4C1B-8D64-AF9906211C5E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IExpressionPropertyValue
    {
        string Name { get; set; }
        string Description { get; set; }
        /// <summary>
        /// Value is a plain object, so it crosses COM as a VARIANT and arrives boxed.
        /// </summary>
        object Value { get; set; }
    }
}

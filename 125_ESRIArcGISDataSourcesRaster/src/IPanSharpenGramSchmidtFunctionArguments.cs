// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Empty COM declaration with a fixed IID; assigning an object to a variable of this type runs
    /// QueryInterface, and no argument values can be read through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E95AB43B-91A0-440F-9E6B-5E9BE44A9AB6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPanSharpenGramSchmidtFunctionArguments
    {
    }
}

// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// IUnknown-based COM interface with a single member, so its one vtable slot after IUnknown
    /// must stay as declared.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("148D5B1D-6FB9-46CC-A6DF-02DE90174DC2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBToolVersionCollection
    {
        /// <summary>
        /// Count is a signed 32-bit int fetched from the COM object through the extern getter.
        /// </summary>
        int Count
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	get;
        }
    }
}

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
    /// No members are declared, so this type serves only to carry or test for the interface;
    /// casting a COM object to it issues QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DC1FC2BC-82C7-49EF-8C40-AD448AA54570"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatEntryEventArgs
    {
    }
}

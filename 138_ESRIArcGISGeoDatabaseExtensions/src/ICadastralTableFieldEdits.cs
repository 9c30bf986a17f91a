// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Declares no members, so CadastralTableFieldEdits exposes nothing callable; a cast to it only
    /// checks that the COM object supports this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F96F0A0C-459B-487B-AD02-ADF7D6CCD1C2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICadastralTableFieldEdits
    {
    }
}

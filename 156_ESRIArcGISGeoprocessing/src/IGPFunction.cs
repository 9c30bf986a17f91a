// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// IUnknown-based interface with one get-only ParameterInfo property returning an IArray; it
    /// has no MarshalAs, so the default interface marshalling applies.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F9813EEF-3A53-4013-B053-543206360F38"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPFunction
    {
        ESRI.ArcGIS.esriSystem.IArray ParameterInfo { get; }
    }
}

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
    /// The interface has one read-only property, whose getter is its only slot. It returns the load
    /// errors as an IPLTSProcessingErrorCollection interface pointer.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("03E1AB3C-7F76-419E-93AE-45150218ECE4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevBatchJobLoadError
    {
        IPLTSProcessingErrorCollection LoadingErrors { get; }
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Declares no members, so casting a COM object to this interface only performs QueryInterface
    /// for its GUID; no method can be called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9A8D90BF-7787-4F38-93A9-90A001343CBC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetNames
    {
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// It starts with the same Type accessors as IEditDataSetColumn and then adds Name and
    /// ColumnNumber, so only the first two slots line up with that interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AFDC588B-4CED-4B23-B49C-ECEC7B8E2B66"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEditDataSetColumn2
    {
        ESRI.ArcGIS.TrackingAnalyst.enumColumnType Type { get; set; }
        string Name { get; set; }
        int ColumnNumber { get; set; }
        /// <summary>
        /// clone hands its copy back as an IDatasetColumn, not as an edit interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.TrackingAnalyst.IDatasetColumn clone();
    }
}

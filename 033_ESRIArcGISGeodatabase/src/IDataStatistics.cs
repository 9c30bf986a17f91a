// Written from its callers; GUID generated here.
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Statistics of one field over the rows of a cursor: its unique values and their number.
    /// </summary>
    [ComImport, Guid("E30DA44A-D499-44BF-AF36-AFCDEB1360F3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDataStatistics
    {
        ICursor Cursor { [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        string Field { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        IEnumerator UniqueValues { [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler")] get; }

        int UniqueValueCount { get; }
    }
}

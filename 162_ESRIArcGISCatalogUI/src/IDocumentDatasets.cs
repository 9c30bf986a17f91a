// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.CatalogUI
{
    /// <summary>
    /// The datasets a map document's layers and tables use.
    /// </summary>
    [ComImport]
    [Guid("E887FCFE-1E51-4A7F-9CDB-0A6DB0128653")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDocumentDatasets
    {
        IEnumDataset Datasets { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}

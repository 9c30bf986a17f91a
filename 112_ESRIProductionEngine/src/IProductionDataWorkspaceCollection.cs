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
    /// Indexed list: read Count, then call Item for each index; the three sorts take no arguments
    /// and return nothing, so their effect shows only through later Item calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5D026BA2-9135-4B24-A0AE-10CCF47AB5ED"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProductionDataWorkspaceCollection
    {
        int Count
        {
            get;
        }
        /// <summary>
        /// The index crosses as a 32-bit int; these declarations do not say whether it starts at 0
        /// or what an out-of-range value does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        IProductionDataWorkspace Item([In] int lngIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SortByName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SortByRefCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SortByType();
    }
}

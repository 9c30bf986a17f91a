// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// FNonExtensible and an IUnknown base bind calls by this Guid and by slot: GetQueryFilter
    /// first, then AppendQueryFilter.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("27DE5B76-4E7D-4414-8C55-BF56B6A800E6")]
    public interface IRevQuerySetFilter
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IQueryFilter GetQueryFilter([In] int lIndex);
        /// <summary>
        /// The parameter has no MarshalAs and uses default interface marshaling. Filters are read
        /// back by int index through GetQueryFilter.
        /// </summary>
        void AppendQueryFilter(IQueryFilter ipQueryFilter);
    }
}

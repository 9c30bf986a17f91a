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
    /// Four members, bound in this order: the CurrentFilterSet getter, AddFilterSet, Reset and
    /// Next.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("223AABC5-02BB-4863-A8EE-BF143830290F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevResourceContainer
    {
        IRevResourceFilterSet CurrentFilterSet { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        void AddFilterSet(IRevResourceFilterSet ipFilterSet);
        void Reset();
        /// <summary>
        /// With no MarshalAs, an object return defaults to VARIANT marshaling, unlike
        /// IRevResource.Next, which returns a raw IUnknown.
        /// </summary>
        object Next();
    }
}

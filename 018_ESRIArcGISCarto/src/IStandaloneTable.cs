// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Slots follow IUnknown in declaration order: each property adds a getter, then a setter where
    /// one exists. That gives seven slots: Table get and set, Valid get, Name get and set,
    /// DisplayField get and set.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1548A173-3053-437A-9D51-F101E77FD0ED"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStandaloneTable
    {
        /// <summary>
        /// ITable has no MarshalAs here, so it marshals by default as an interface pointer, like
        /// the explicitly marked interfaces elsewhere.
        /// </summary>
        ESRI.ArcGIS.Geodatabase.ITable Table { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only, so there is no setter slot, and Name's getter comes directly after this one.
        /// </summary>
        bool Valid { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Strings in COM interface members marshal as BSTR by default, so Name and DisplayField
        /// need no MarshalAs to match the BStr-marked strings in other interfaces.
        /// </summary>
        string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        string DisplayField { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}

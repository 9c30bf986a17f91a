// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Gets and sets solver settings through an IUnknown-based COM vtable, where each accessor is
    /// one slot in declaration order. Adding, removing or reordering members would shift every
    /// later slot and route calls to the wrong native method. String arrays cross the boundary as
    /// interface pointers and strings as BSTRs. The native object alone decides what values it
    /// accepts and what the indexer's level argument may range over.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("83BAED59-C46F-4832-8466-135340F78C4A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INASolverSettings2
    {
        /// <summary>
        /// Passes a COM string-array object both ways, not a .NET array.
        /// </summary>
        ESRI.ArcGIS.esriSystem.IStringArray AccumulateAttributeNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// Marshals the name as a BSTR in both directions.
        /// </summary>
        string ImpedanceAttributeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        bool IgnoreInvalidLocations { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ESRI.ArcGIS.esriSystem.IStringArray RestrictionAttributeNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// The getter and setter both carry an esriNetworkForwardStarBacktrack enum value.
        /// </summary>
        esriNetworkForwardStarBacktrack RestrictUTurns { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool UseHierarchy { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        string HierarchyAttributeName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The getter and setter both carry a plain int; any bounds on it are checked on the native
        /// side.
        /// </summary>
        int HierarchyLevelCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Maps to a COM parameterized property, so the level argument goes into both the get and
        /// the set call.
        /// </summary>
        int this[[In] int level] { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}

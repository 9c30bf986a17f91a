// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Has no base interface, so vtable slots follow this declaration order exactly: AddressFields
    /// first, then the indexer, then each getter followed by its setter; inserting or reordering
    /// members shifts every later slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B1A7A369-C5AE-4DF2-9C2B-9F23788F9F64"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeocodingProperties2
    {
        /// <summary>
        /// Read-only, so it fills one slot; the field collection is returned as an interface
        /// pointer.
        /// </summary>
        IFields AddressFields { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Without IndexerName this getter compiles as get_Item; the address field name goes in as
        /// a BSTR and the value comes back as a VARIANT unpacked to object.
        /// </summary>
        object this[[MarshalAs(UnmanagedType.BStr), In] string addressField] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// Each read-write property here takes two slots, get then set; [param: In] marks the
        /// setter's value as passed in only, with nothing copied back.
        /// </summary>
        int MinimumMatchScore { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int MinimumCandidateScore { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Plain int, passed as a 32-bit integer in both directions.
        /// </summary>
        int SpellingSensitivity { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        int EndOffset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// A double in both directions, with the unit given by SideOffsetUnits.
        /// </summary>
        double SideOffset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// The esriUnits enum crosses COM as its underlying integer value.
        /// </summary>
        esriUnits SideOffsetUnits { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// A bool in COM interop marshals by default as VARIANT_BOOL, so true goes across as -1 and
        /// false as 0; the same holds for every bool property below.
        /// </summary>
        bool AddXYCoordsToMatchFields { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool AddStandardizeStringToMatchFields { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool AddReferenceIDToMatchFields { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool AddPercentAlongToMatchFields { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool MatchIfScoresTie { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// String crossing both ways as a BSTR: the getter hands back a BSTR that becomes a managed
        /// string, and the setter converts the value into one.
        /// </summary>
        string IntersectionConnectors { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The last declared member, so it takes the final two vtable slots.
        /// </summary>
        bool UseRelativePaths { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}

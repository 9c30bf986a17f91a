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
    /// Vtable-bound COM interface: each member maps to the slot at its position, so inserting or
    /// reordering members here shifts every later call. No member uses PreserveSig, so a failing
    /// HRESULT surfaces as a COMException and the declared return value is the native out
    /// parameter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CCBE09A3-4BF0-4191-8BB1-75E0C10D8532"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPCatUtils
    {
        /// <summary>
        /// Takes the parent ID and takes the level by reference, and returns a new IPCatID wrapped
        /// for managed use; because of ref, the level argument must be a variable, not a literal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IPCatID CreateChildPCatIDFromEntry([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatEntry pPCatEntry, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatID pPCatIDParent, [global::System.Runtime.InteropServices.In()] ref pcatEntryLevel ePCatEntryLevel);
        /// <summary>
        /// Builds a child ID from a plain name plus a UID instead of an entry; sName crosses as a
        /// BSTR, and the parent and level are passed as in CreateChildPCatIDFromEntry.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        IPCatID CreateChildPCatID([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pChildID, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatID pPCatIDParent, [global::System.Runtime.InteropServices.In()] ref pcatEntryLevel ePCatEntryLevel);
        /// <summary>
        /// Returns nothing directly: the level and six names come back through out parameters in
        /// the order solution, class, series, product, instance, AOI, each BSTR converted to a
        /// managed string, so callers must supply all seven variables even when they need only one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ParsePath([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sPath, out pcatEntryLevel ePCatEntryLevel, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sSolutionName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sClassName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sSeriesName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sProductName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sInstanceName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string sAOIName);
        /// <summary>
        /// Unlike the creation methods, this takes the level by value; the bool result uses the COM
        /// default of VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsNameValid([global::System.Runtime.InteropServices.In()] pcatEntryLevel ePCatLevel, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        /// <summary>
        /// sName is marshaled both ways as a BSTR: the caller's string goes in, and the value the
        /// component writes back replaces it in the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FixName([global::System.Runtime.InteropServices.In()] pcatEntryLevel ePCatLevel, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sName);
        /// <summary>
        /// Same in-out BSTR handling as FixName, but with no level argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FixFileName([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sName);
        /// <summary>
        /// Checks one entry and one ICKBFile together; the bool comes back as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsControlledFile([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IPCatEntry pPCatEntry, [global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ICKBFile pCKBFile);
    }
}

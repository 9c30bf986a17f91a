// Written from its callers; GUID generated here.
using ESRI.Production.Engine;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.PLTS.Framework.COM
{
    /// <summary>
    /// IUnknown-based interface: calls bind to vtable slots in declaration order, so members must
    /// keep this order even though some are properties and some are methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CE288F28-6E3A-4FC0-B889-F0BE60F3B581"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICKBToolVersion
    {
        /// <summary>
        /// The first five properties are get-only; the UID comes back as a COM interface pointer
        /// and the rest as BSTRs.
        /// </summary>
        ESRI.ArcGIS.esriSystem.UID ID
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.Interface)]
        	get;
        }
        string Creator
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        string CreationDate
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        string Editor
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        string LastMod
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        }
        /// <summary>
        /// The argument is typed as ICDBObject, so any object with that interface can be passed,
        /// not just another tool version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In][MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// A struct property: the getter returns a copy, so changing a field of it has no effect
        /// until the whole value is assigned back to Version.
        /// </summary>
        tagCDBVersionData Version
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[param: In]
        	set;
        }
        /// <summary>
        /// VersionDate and Comment are read-write BSTR strings.
        /// </summary>
        string VersionDate
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[param: In][param: MarshalAs(UnmanagedType.BStr)]
        	set;
        }
        string Comment
        {
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[return: MarshalAs(UnmanagedType.BStr)]
        	get;
        	[MethodImpl(MethodImplOptions.InternalCall)]
        	[param: In][param: MarshalAs(UnmanagedType.BStr)]
        	set;
        }
        /// <summary>
        /// Compares against an ICDBVersion object; CompareToVersionData does the same against a raw
        /// tagCDBVersionData value, and both return cdbVOCompare.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbVOCompare CompareToVersion([In][MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbVOCompare CompareToVersionData([In] tagCDBVersionData tCDBVersionData);
    }
}

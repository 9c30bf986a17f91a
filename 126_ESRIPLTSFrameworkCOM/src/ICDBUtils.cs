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
    /// IUnknown-based interface: each method binds to its vtable slot by declaration order, so
    /// reordering or inserting members misroutes calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B02F674E-B6DD-4F43-93A7-94790D64646A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICDBUtils
    {
        /// <summary>
        /// Takes an unqualified table name and returns the qualified name as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BuildQualifiedCKBTableName([In][MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CKBTableExists([In][MarshalAs(UnmanagedType.BStr)] string sTableName);
        /// <summary>
        /// Returns the table as an ITable COM pointer, given the same unqualified name that
        /// BuildQualifiedCKBTableName accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ITable OpenCKBTable([In][MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
        /// <summary>
        /// The next three methods mirror the CKB trio above for CDR tables, with the same argument
        /// and return types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BuildQualifiedCDRTableName([In][MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CDRTableExists([In][MarshalAs(UnmanagedType.BStr)] string sTableName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ITable OpenCDRTable([In][MarshalAs(UnmanagedType.BStr)] string sUnqualifiedTableName);
        /// <summary>
        /// Version data goes in by value as the tagCDBVersionData struct; a string comes back as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersionString([In] tagCDBVersionData tVersionData);
        /// <summary>
        /// iUpgradeCount is an out uint that the callee fills in; the comparison outcome is the
        /// cdbVOCompare return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbVOCompare Compare([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ICKBToolVersionManager pCKBToolVersionManager, out uint iUpgradeCount);
        /// <summary>
        /// Takes the same workspace and version manager as Compare plus an IStepProgressor; the
        /// outcome is the cdbUpgradeError return, while a failing HRESULT still surfaces as a .NET
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdbUpgradeError Upgrade([In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pCKBWorkspace, [In][MarshalAs(UnmanagedType.Interface)] ICKBToolVersionManager pCKBToolVersionManager, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStepProgressor pStepProgressor);
    }
}

/*
 * Declares a COM service that resolves a UID key to geodatabase objects: a table, a feature class,
 * a field index within a given table, or a name. Table and feature class lookups each come in two
 * forms. The CDR form takes only the key, while the other also takes an owner name and a
 * workspace, so the caller chooses where the object is opened.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.PLTS.Framework.COM
{
    [Guid("DDB4D1B2-BE28-4F6F-A9A2-91136CCE90DE")]
    [TypeLibType((short)384)]
    [InterfaceType(1)]
    [ComImport()]
    public interface IMLMapper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ITable GetCDRTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pKey);
        /// <summary>
        /// sOwnerName and pWorkspace make the result depend on the caller's workspace, unlike
        /// GetCDRTable, which is given the key alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.ITable GetTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pKey, [In, MarshalAs(UnmanagedType.BStr)] string sOwnerName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFeatureClass GetCDRFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pKey);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IFeatureClass GetFeatureClass([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pKey, [In, MarshalAs(UnmanagedType.BStr)] string sOwnerName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IWorkspace pWorkspace);
        /// <summary>
        /// Requires a table already in hand, for example from GetTable or GetCDRTable, and returns
        /// an int index into that table's fields for the field mapped to pKey.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFieldIndex([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pKey, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ITable pTable);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetName([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID pKey);
    }
}

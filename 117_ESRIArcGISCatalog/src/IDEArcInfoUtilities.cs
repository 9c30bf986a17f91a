/*
 * Declares a COM interface of helpers. They assign properties from coverages, ArcInfo tables and
 * coverage feature classes onto data elements, build tolerances and GP items from coverage data,
 * convert between enum values and text, and find items in a table. The interface is
 * InterfaceIsIUnknown, so each call goes through the native vtable in declaration order. Adding,
 * removing or reordering methods here shifts every slot after the change, and calls then land on
 * the wrong native method.
 */
namespace ESRI.ArcGIS.Catalog
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1C1D3491-9E02-4283-BE2F-B8177CC8F01F"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDEArcInfoUtilities
    {
        /// <summary>
        /// This and the next three Assign methods return void and take the data element as an [In]
        /// pointer, so their effect can show only in the element the caller passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AssignCoverageProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesFile.ICoverage pCoverage, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement pDataElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AssignArcInfoTableProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesFile.IArcInfoTable pArcInfoTable, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement pDataElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AssignCoverageFeatureClassProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesFile.ICoverageFeatureClass pCoverageFeatureClass, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement pDataElement);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AssignCoverageFeatureClassNameProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesFile.ICoverageFeatureClassName pCoverageFeatureClassName, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IDataElement pDataElement);
        /// <summary>
        /// The tolerances come back as an IPropertySet of named values rather than as a typed
        /// structure.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ESRI.ArcGIS.esriSystem.IPropertySet MakeDETolerances([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesFile.ICoverage pCoverage);
        /// <summary>
        /// Collection form of MakeGPItem below. The result is a plain IArray, so element types are
        /// not checked at compile time and callers cast each element themselves.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ESRI.ArcGIS.esriSystem.IArray MakeGPItems([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesFile.IArcInfoItems pItems);
        /// <summary>
        /// Returns the single converted item typed as IGPArcInfoItem.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IGPArcInfoItem MakeGPItem([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesFile.IArcInfoItem pItem);
        /// <summary>
        /// The FromString and Description methods come in pairs that run in opposite directions
        /// over the same enum type. The text goes in or out as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ESRI.ArcGIS.DataSourcesFile.esriCoverageFeatureClassType GetCoverageFeatureClassTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetCoverageFeatureClassTypeDescription([In] ESRI.ArcGIS.DataSourcesFile.esriCoverageFeatureClassType Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ESRI.ArcGIS.DataSourcesFile.esriFeatureClassTopology GetFeatureClassTopologyFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetFeatureClassTopologyDescription([In] ESRI.ArcGIS.DataSourcesFile.esriFeatureClassTopology Type);
        /// <summary>
        /// Same pattern as the feature class pairs above, here for ArcInfo item types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        ESRI.ArcGIS.DataSourcesFile.esriArcInfoItemType GetItemTypeFromString([In, MarshalAs(UnmanagedType.BStr)] string desc);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string GetItemTypeDescription([In] ESRI.ArcGIS.DataSourcesFile.esriArcInfoItemType Type);
        /// <summary>
        /// ItemExists takes a whole IGPArcInfoItem and returns only a bool. FindItem below looks up
        /// by Name alone and returns the item itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ItemExists([In, MarshalAs(UnmanagedType.Interface)] IDEArcInfoTable pDEArcInfoTable, [In, MarshalAs(UnmanagedType.Interface)] IGPArcInfoItem pGPItem);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IGPArcInfoItem FindItem([In, MarshalAs(UnmanagedType.Interface)] IDEArcInfoTable pDEArcInfoTable, [In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}

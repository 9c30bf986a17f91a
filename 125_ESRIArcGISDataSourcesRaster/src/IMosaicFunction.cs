// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Four read-write properties, which make eight accessor slots after IUnknown, in declaration
    /// order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A3BB0B93-3578-4056-AA58-A553826FC4AE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMosaicFunction
    {
        /// <summary>
        /// Enum values cross as their underlying integer, and the width is set by the enum type.
        /// </summary>
        esriMosaicMethod MosaicMethod { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        rstMosaicOperatorType MosaicOperatorType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A plain double, passed by value in both directions.
        /// </summary>
        double OrderByBaseValue { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The only string member, marshalled as BSTR; the getter returns a new managed string each
        /// time it is read.
        /// </summary>
        string OrderByFieldName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}

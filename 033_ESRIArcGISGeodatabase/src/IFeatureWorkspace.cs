// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Opens and creates tables, feature classes, feature datasets, query definitions and
    /// relationship classes in a workspace by name. The interface is IUnknown-based, so each
    /// member's position is its vtable slot. Inserting or reordering members would shift every
    /// later call onto a different native function.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("87372F26-CA31-4958-9447-3C59612C4B79"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureWorkspace
    {
        /// <summary>
        /// Opens an existing table by name and returns it as an ITable pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITable OpenTable([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// The fields, both class IDs and the configuration keyword pass through to the COM object;
        /// the new table comes back as an ITable pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITable CreateTable([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IFields Fields, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID CLSID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID EXTCLSID, [In][MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass OpenFeatureClass([In][MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Takes CreateTable's arguments plus a feature type and a shape field name, which come
        /// before the configuration keyword in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureClass CreateFeatureClass([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Interface)] IFields Fields, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID CLSID, [In][MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.UID EXTCLSID, [In] esriFeatureType FeatureType, [In][MarshalAs(UnmanagedType.BStr)] string ShapeFieldName, [In][MarshalAs(UnmanagedType.BStr)] string ConfigKeyword);

        /// <summary>
        /// Returns a new query definition, which OpenFeatureQuery then takes together with a query
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IQueryDef CreateQueryDef();

        /// <summary>
        /// The result is typed as a feature dataset, not as a feature class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureDataset OpenFeatureQuery([In][MarshalAs(UnmanagedType.BStr)] string QueryName, [In][MarshalAs(UnmanagedType.Interface)] IQueryDef QueryDef);
        /// <summary>
        /// Has no interop attributes, so the name uses the default BSTR string marshaling and the
        /// spatial reference goes as an interface pointer.
        /// </summary>
        IFeatureDataset CreateFeatureDataset(string Name, ISpatialReference SpatialReference);

        /// <summary>
        /// Takes fourteen arguments in a fixed order: the name, the origin and destination classes,
        /// the two labels, cardinality, notification, the composite and attributed flags, the
        /// attribute fields, then the origin primary, destination primary, origin foreign and
        /// destination foreign keys.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationshipClass CreateRelationshipClass([In, MarshalAs(UnmanagedType.BStr)] string relClassName, [In, MarshalAs(UnmanagedType.Interface)] IObjectClass OriginClass, [In, MarshalAs(UnmanagedType.Interface)] IObjectClass DestinationClass, [In, MarshalAs(UnmanagedType.BStr)] string forwardLabel, [In, MarshalAs(UnmanagedType.BStr)] string backwardLabel, [In] esriRelCardinality Cardinality, [In] esriRelNotification Notification, [In] bool IsComposite, [In] bool IsAttributed, [In, MarshalAs(UnmanagedType.Interface)] IFields relAttrFields, [In, MarshalAs(UnmanagedType.BStr)] string OriginPrimaryKey, [In, MarshalAs(UnmanagedType.BStr)] string destPrimaryKey, [In, MarshalAs(UnmanagedType.BStr)] string OriginForeignKey, [In, MarshalAs(UnmanagedType.BStr)] string destForeignKey);
        /// <summary>
        /// Opens an existing feature dataset by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFeatureDataset OpenFeatureDataset([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Takes the last slot, so any new member belongs below this one and never above it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRelationshipClass OpenRelationshipClass([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
}

/*
 * Declares a COM interface that extends IRouteLocator, so route locator objects can be called from
 * .NET through interop. It redeclares the inherited properties and Identify with new, adds
 * RouteIDIsString, and declares Locate, LocateRow and GetRouteGeometry. Each member carries
 * marshalling attributes that map strings to BStr and objects to interface pointers. Because the
 * interface is IUnknown-based, the runtime assigns vtable slots in declaration order.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Location

{
	/// <summary>
	/// Summary description for IRouteLocator2.
	/// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("234A6EDF-4AD1-4BAE-ADCC-A4F60A6D9D50")]
    public interface IRouteLocator2 : IRouteLocator
	{

        #region Properties

            /// <summary>
            /// Member order here fixes each vtable slot. Inserting or reordering members would
            /// misroute calls to the native object.
            /// </summary>
            [DispId(1610678272)]
            new IFeatureClass RouteFeatureClass
            {
                [return: MarshalAs(UnmanagedType.Interface)]
                get;
            }
            [DispId(1610678273)]
            new string RouteIDFieldName
            {
                [return: MarshalAs(UnmanagedType.BStr)]
                get;
            }
            [DispId(1610678274)]
            new int RouteIDFieldIndex
            {
                get;
            }
            [DispId(1610678275)]
            new string RouteIDFieldNameDelimited
            {
                [return: MarshalAs(UnmanagedType.BStr)]
                get;
            }
            [DispId(1610678276)]
            new bool RouteIDIsUnique
            {
                get;
            }

            /// <summary>
            /// Unlike the properties around it, RouteIDIsString has no new modifier, so it does not
            /// hide a base member of that name.
            /// </summary>
            [DispId(1610678277)]
            bool RouteIDIsString
            { 
                get;
            }
            [DispId(1610678278)]
            new string RouteWhereClause
            {
                [return: MarshalAs(UnmanagedType.BStr)]
                get;
                // RouteWhereClause is the only read-write property here. Its setter marshals the
                // incoming string as a BStr.
                [param: In, MarshalAs(UnmanagedType.BStr)]
                set;
            }
            [DispId(1610678280)]
            new esriUnits MeasureUnit
            {
                get;
            }
            [DispId(1610678281)]
            new IEnvelope Extent
            {
                [return: MarshalAs(UnmanagedType.Interface)]
                get;
            }
            [DispId(1610678282)]
            new ISpatialReference SpatialReference
            {
                [return: MarshalAs(UnmanagedType.Interface)]
                get;
            }
            [DispId(1610678283)]
            new bool HasSpatialIndex
            {
                get;
            }
        #endregion

        #region Methods

            /// <summary>
            /// These three methods give back their geometry and an esriLocatingError through out
            /// parameters rather than a return value. Callers should read both.
            /// </summary>
            void Locate([In, MarshalAs(UnmanagedType.Interface)]IRouteLocation routeLocation, [MarshalAs(UnmanagedType.Interface)] out IGeometry result, out esriLocatingError LocatingError);
            void LocateRow([In, MarshalAs(UnmanagedType.Interface)]IRouteEventProperties EventProperties, [In, MarshalAs(UnmanagedType.Interface)]IRow row, [MarshalAs(UnmanagedType.Interface)] out IGeometry result, out esriLocatingError LocatingError);
            void GetRouteGeometry([In, MarshalAs(UnmanagedType.Interface)]IRouteLocation routeLocation, [MarshalAs(UnmanagedType.Interface)] out IGeometry routeGeometry, out esriLocatingError LocatingError);
            /// <summary>
            /// This attribute applies to the return value, so the enumerator comes back as an
            /// interface pointer.
            /// </summary>
            [return: MarshalAs(UnmanagedType.Interface)]
            new IEnumRouteIdentifyResult Identify([In, MarshalAs(UnmanagedType.Interface)]IEnvelope searchEnvelope, [In, MarshalAs(UnmanagedType.BStr)]string whereClause);
        #endregion

    }
}

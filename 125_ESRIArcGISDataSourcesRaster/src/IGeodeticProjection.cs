/*
 * Declares a vtable-bound COM interface that extends IXForm and carries input and output units,
 * forward and inverse mapping of IPnt values, an identity test, a name, parameters, a spheroid and
 * a datum. Its FRestricted type-library flag hides it from macro languages. Slots follow
 * declaration order. The DispIds up to OutUnit sit in the 0x6001 block, and Name onward use
 * 0x6002.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Provides an overview of what the IGeodeticProjection interface offers.
    /// </summary>
    [ComImport, Guid("559B8940-BAB1-11D2-8E30-00A0249480F0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FRestricted)]
    public interface IGeodeticProjection : IXForm
    {

     /// <summary>
     /// InUnit and OutUnit are enum-typed and cross as their underlying integer. An out-of-range
     /// value cast to esriSRUnitType is not rejected on the managed side.
     /// </summary>
     [DispId(0x60010000)]
     ESRI.ArcGIS.Geometry.esriSRUnitType InUnit {
         [MethodImpl(MethodImplOptions.InternalCall)]
         get;
         [param: In]
         [MethodImpl(MethodImplOptions.InternalCall)]
         set;
     }
        [DispId(0x60010002)]
        ESRI.ArcGIS.Geometry.esriSRUnitType OutUnit {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        /// <summary>
        /// Map takes x and Invert takes y, each an IPnt passed in only, and both hand back an IPnt
        /// as the method result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IPnt Map([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt x);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.Geodatabase.IPnt Invert([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt y);
        /// <summary>
        /// IsIdentity returns a raw int rather than a marshaled bool, so no VARIANT_BOOL conversion
        /// applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsIdentity();
        [DispId(0x60020000)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Parameters travels as a VARIANT, so the managed object is whatever the variant holds,
        /// such as an array or a scalar. Callers must check its runtime type before use.
        /// </summary>
        [DispId(0x60020001)]
        object Parameters {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In, MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(0x60020003)]
        ESRI.ArcGIS.Geometry.ISpheroid Spheroid {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        [DispId(0x60020005)]
        ESRI.ArcGIS.Geometry.IDatum Datum {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}

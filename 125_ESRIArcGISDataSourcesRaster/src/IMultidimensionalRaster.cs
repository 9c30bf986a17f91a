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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("739B4B2A-CD85-4271-9992-9B3634501426"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMultidimensionalRaster
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Count();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_BandIndex([In, MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.DataSourcesRaster.IEnumRasterBand get_Bands();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Width();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Width([In] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Height();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Height([In] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geodatabase.rstPixelType get_PixelType();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_PixelType([In] ESRI.ArcGIS.Geodatabase.rstPixelType pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.DataSourcesRaster.IRasterMapModel get_MapModel();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void set_MapModel([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IRasterMapModel pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_NoDataValue();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_NoDataValue([In, MarshalAs(UnmanagedType.Struct)] object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsInteger();

        [MethodImpl(MethodImplOptions.InternalCall)]
        ESRI.ArcGIS.Geodatabase.esriRasterResamplingHint get_ResamplingHint();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ResamplingHint([In] ESRI.ArcGIS.Geodatabase.esriRasterResamplingHint pHint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.DataSourcesRaster.IMultidimensionalDefinition get_MultidimensionalDefinition();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_MultidimensionalDefinition([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IMultidimensionalDefinition ppMdDef);
    }
}

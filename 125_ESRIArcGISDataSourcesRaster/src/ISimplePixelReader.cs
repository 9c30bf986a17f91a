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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("275107F9-5DDE-41C1-8663-8A9FDB051CCA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISimplePixelReader
    {
        rstPixelType PixelType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        Int32 BandCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        IEnvelope Extent { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        IPnt CellSize { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        Int32 MaximumPyramidLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        Int32 FirstPyramidLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        Int32 PyramidLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Read([In, MarshalAs(UnmanagedType.Interface)] IPnt tlc, [In, MarshalAs(UnmanagedType.Interface)] IPixelBlock pPixelBlock);

        [MethodImpl(MethodImplOptions.InternalCall)]
        Int32 Snap([In] Double Dx, [In] Double Dy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetResolution([In] Int32 Level, out Double pXResolution, out Double pYResolution);
    }
}

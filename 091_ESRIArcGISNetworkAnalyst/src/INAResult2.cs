// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6FB7BC3D-912A-4536-9CE5-931BF08D072C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAResult2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] INAContext NAContext, [In] bool isScratch);

        IPropertySet OutputProperties { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        bool HasValidResult { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void EmptyAll();

        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        INAContext NAContext { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create([MarshalAs(UnmanagedType.BStr)][In] string Name, [MarshalAs(UnmanagedType.Interface)][In] INAContextHelper NAContextHelper, [In] bool isScratch);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InitializeEx([MarshalAs(UnmanagedType.Interface)][In] INAContextHelper NAContextHelper);
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E80FC5BC-4890-43B8-AFA4-26CB97DFBB0D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICadastralFabricName
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_NameString([In][MarshalAs(UnmanagedType.BStr)] System.String NameString);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        System.String get_NameString();
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Four properties fill the vtable after IUnknown in declared order: the HasLabels getter, the
    /// ShowLabels getter and setter, the ScaleSymbols getter and setter, then the LayerDescription
    /// getter.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EBBF7CCC-AB92-4931-AB98-29552662C92C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IMapServerSublayer2
    {
        /// <summary>
        /// No MarshalAs is given, so these bool values cross the COM boundary as VARIANT_BOOL,
        /// where true is -1 and false is 0.
        /// </summary>
        bool HasLabels { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        bool ShowLabels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        bool ScaleSymbols { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        ILayerDescription LayerDescription { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}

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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C683327B-D72B-440F-B062-97FF04A5FE7D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAStopRenderer2
    {
        ESRI.ArcGIS.Display.IMarkerSymbol StopSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        ESRI.ArcGIS.Display.IMarkerSymbol UnlocatedSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        ESRI.ArcGIS.Display.IMarkerSymbol ErrorSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        ESRI.ArcGIS.Display.IMarkerSymbol TimeViolationSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        ESRI.ArcGIS.Display.ITextSymbol TextSymbol { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveStopSymbol([In] esriNAStopSymbolType symbolType, [In] int newPosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_Visible([In] esriNAStopSymbolType symbolType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_Visible([In] esriNAStopSymbolType symbolType, [In] bool show);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILegendClass get_LegendClass([In] esriNAStopSymbolType symbolType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        int get_LegendGroupCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILegendGroup get_LegendGroup(int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILegendItem get_LegendItem();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_SymbolsAreGraduated();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_SymbolsAreGraduated([In] bool SymbolsAreGraduated);
    }
}

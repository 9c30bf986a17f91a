/*
 * Declares the COM callback interface through which a window tells listeners that the active
 * category or analysis changed, or that the active context or result was updated. None of the four
 * methods takes arguments, so a listener must query the window for the new state.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0846372F-B711-4AEA-94AF-7A530F20569A"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineNAWindowEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActiveCategoryChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActiveAnalysisChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActiveNAContextUpdated();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActiveNAResultUpdated();
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.NetworkAnalyst;

namespace ESRI.ArcGIS.NetworkAnalystUI
{
    /// <summary>
    /// IUnknown-based event interface; its four methods are bound by vtable position, so reordering
    /// them would break calls from native code.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("72BB2522-9ADD-4C27-BA0D-8679FC24C036"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INAWindowEvents
    {
        /// <summary>
        /// Every notification carries no arguments, so a handler has to read the current state
        /// itself.
        /// </summary>
        void OnActiveCategoryChanged();

        void OnActiveAnalysisChanged();

        void OnActiveNAContextUpdated();

        void OnActiveNAResultUpdated();
    }
}

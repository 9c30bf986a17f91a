// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Both members are read-only getters. FOleAutomation marks the interface as using only
    /// automation-compatible types.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CD7F33BF-948E-454C-90EA-C23FB3F141B1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IArcGISLocale
    {
        /// <summary>
        /// Returned as a plain int language identifier; no setter is declared.
        /// </summary>
        int UILangID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        bool RightToLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}

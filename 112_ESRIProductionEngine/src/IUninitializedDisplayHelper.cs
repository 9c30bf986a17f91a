using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// IUninitializedDisplayHelper - is a utility for setting the DPI values of
    /// screen and printer displays for an IPageLayout, and reverting back to
    /// the original values
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("75FA01AE-DAB4-4978-B0E8-693CA947DF69")]
    public interface IUninitializedDisplayHelper
    {
        /// <summary>
        /// The resolution is applied to the displays of the given layout; Revert restores the
        /// values that were in place before this call.
        /// </summary>
        void InitializeDisplays([In][MarshalAs(UnmanagedType.Interface)]IPageLayout ipPageLayout,
                                [In]Double resolution);
        void Revert();
    }
}

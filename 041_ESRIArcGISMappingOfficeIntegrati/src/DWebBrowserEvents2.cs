/*
 * Declares a hidden COM dispatch event interface that carries only the browser's NavigateError
 * event, whose handler can cancel by reference.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel
{
    [ComImport]
    [Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DWebBrowserEvents2
    {
        /// <summary>
        /// The ref arguments follow the COM event signature; cancel is marked In and Out, so a
        /// value the handler assigns goes back to the caller.
        /// </summary>
        [DispId(271)]
        void NavigateError(
          [In, MarshalAs(UnmanagedType.IDispatch)] object pDisp,
          [In] ref object URL,
          [In] ref object frame,
          [In] ref object statusCode,
          [In, Out] ref bool cancel
        );
    }
}

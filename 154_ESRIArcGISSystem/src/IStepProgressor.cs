// Moved from part 100, whose file also holds types of other libraries; the declaration is unchanged apart from qualifiers.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    [TypeLibType((short)0x100)]
    [Guid("CCDAD2C7-8EBC-11D1-8732-0000F8751720")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IStepProgressor : IProgressor {
        void Show();
        void Step();
        void Hide();
        /// <summary>
        /// Moves the position by a relative amount and returns an int from the native call.
        /// </summary>
        int OffsetPosition([In] int offsetValue);

        // Members the ArcMapUI classes implement explicitly.
        string Message { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        int MinRange { get; set; }
        int MaxRange { get; set; }
        int Position { get; set; }
        int StepValue { get; set; }
    }
}

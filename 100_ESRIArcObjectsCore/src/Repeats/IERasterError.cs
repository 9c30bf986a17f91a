/*
 * Declares a COM interface for reporting errors at two levels of detail and for logging with a
 * level. Every string crosses as a BSTR, and codes, classes and levels cross as ints.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
      [ComImport]
      [GuidAttribute("FDF1E006-5E28-11D3-80EA-00500462E955")]
      [TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
      [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
      public interface IERasterError
      {
          void VerboseError([In] [MarshalAs(UnmanagedType.BStr)] string function, [In] int code_num, [In] int error_class, [In] [MarshalAs(UnmanagedType.BStr)] string Message);

          void TerseError([In] int code_num);

          void Log([In] int Level, [In] [MarshalAs(UnmanagedType.BStr)] string function, [In] int code_num, [In] int error_class, [In] [MarshalAs(UnmanagedType.BStr)] string err_message, [In] [MarshalAs(UnmanagedType.BStr)] string log_message);
      }
}

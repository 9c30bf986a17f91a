// Moved from part 100, whose file also holds types of other libraries.
namespace ESRI.ArcGIS.ArcMapUI
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    [TypeLibType((short)0x100)]
    [Guid("35E1EA98-16D0-11D4-9FED-00C04F6BC78E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IStartupDialog2 {
        [DispId(0x60050200)]
        UID InitialCommand {
			[return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}

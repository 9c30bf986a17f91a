// Written from its callers; GUID generated here.
namespace ESRI.ImageServer.ISGlobal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass wrapper: the runtime creates the native object from this GUID and forwards
    /// every extern member to it.
    /// </summary>
    [ComImport, Guid("A4FB5C2B-A571-44BB-8440-FFBD5B4DEF57"), ComSourceInterfaces("ESRI.ImageServer.ISGlobal.IReporterEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ReporterClass : IReporter, Reporter, IReporterEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern bool LogStatus([In, MarshalAs(UnmanagedType.BStr)] string statusXml);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern bool LogMessage([In, MarshalAs(UnmanagedType.BStr)] string source, [In, MarshalAs(UnmanagedType.BStr)] string message);
        public virtual extern event IReporterEvents_LogEventHandler Log;
    }
}

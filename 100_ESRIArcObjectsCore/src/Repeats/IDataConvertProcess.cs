/*
 * Declares an IUnknown-based COM interface for row conversion. Init receives the output table as
 * an ITable, and ProcessRowbuffer receives one IRowBuffer on each call.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport, Guid("27E4225D-1AFD-11D4-812E-00C04F686238"), TypeLibType(0x100), InterfaceType(1)]
    public interface IDataConvertProcess
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITable OutputTable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProcessRowbuffer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IRowBuffer RowBuffer);
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares a COM interface holding one object reference, read and written through Object as a
    /// raw IUnknown pointer, so any COM object can be stored and the caller casts it on return.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E3026455-3325-4456-AD5D-DE73425D7D9C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IXMLPersistedObject
    {
        object Object { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
    }
}

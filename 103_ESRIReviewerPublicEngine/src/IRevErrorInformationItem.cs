// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Public.Engine
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3B1E3676-56DD-454C-8E9E-505665847392"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRevErrorInformationItem
    {
        /// <summary>
        /// The BSTR return is copied into a managed string, and the marshaller frees the native
        /// string.
        /// </summary>
        string ErrorString { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}

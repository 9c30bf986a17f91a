// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Binds a vtable interface whose slots follow declaration order, with no DispIds on its
    /// members.
    /// </summary>
    [ComImport, Guid("BCA70913-C81E-4D98-8AE1-B5EA2BC76EA3"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEWorkspace
    {
        /// <summary>
        /// The enum crosses as its underlying integer, and the getter and setter fill two
        /// consecutive slots.
        /// </summary>
        esriWorkspaceType WorkspaceType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The getter returns a BSTR that the marshaler converts to a string, and the setter builds
        /// a new BSTR from its argument.
        /// </summary>
        string WorkspaceFactoryProgID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}

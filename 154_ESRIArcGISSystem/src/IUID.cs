// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Declares the COM interface of an identifier object with Generate, Compare against another
    /// UID instance, and a Value that is read and written as a VARIANT.
    /// </summary>
    [ComImport, Guid("DC9441BC-18FF-43E6-BDD1-B41E329BCE1F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUID
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Generate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Compare([In, MarshalAs(UnmanagedType.Interface)] UID otherID);
        /// <summary>
        /// Value crosses as a VARIANT, so the managed object set here must be a type COM can put in
        /// one.
        /// </summary>
        object Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
}

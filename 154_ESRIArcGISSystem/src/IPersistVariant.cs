// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Lets a native object save and load its state through a variant stream and report its
    /// identity as a UID.
    /// </summary>
    [ComImport, Guid("F33FCA0B-0605-4D96-B280-F33C1336AFA9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersistVariant
    {
        /// <summary>
        /// A getter only, returned as an interface pointer.
        /// </summary>
        UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Load and Save both take an IVariantStream interface pointer; the layout of the stream
        /// contents is up to the implementing object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In, MarshalAs(UnmanagedType.Interface)] IVariantStream Stream);
    }
}

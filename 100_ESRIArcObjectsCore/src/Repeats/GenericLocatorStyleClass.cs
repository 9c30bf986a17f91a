/*
 * Wraps a creatable COM locator style whose property-set, cloning and error-info calls are all
 * forwarded to the native object, so the managed type holds no state of its own. Constructing it
 * activates the component registered under the class GUID. Each extern member is then dispatched
 * through its matching COM interface, with strings marshaled as BSTR, loosely typed values as
 * VARIANT and object arguments as interface pointers.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers work through the
    /// listed interfaces such as IPropertySet and IClone.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [Guid("E0F10B7C-EB7C-11D2-9F47-00C04F8ED1C4")]
    [ClassInterface(ClassInterfaceType.None)]
    public class GenericLocatorStyleClass : GenericLocatorStyle, ILocator, ILocatorStyle, IPropertySet, IClone, ISupportErrorInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// names goes in as a VARIANT and Values comes back as a VARIANT, so any arrays pass
        /// through in whatever form the native side packs them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetProperties([In] [MarshalAs(UnmanagedType.Struct)] object names, [MarshalAs(UnmanagedType.Struct)] out object Values);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAllProperties([MarshalAs(UnmanagedType.Struct)] out object names, [MarshalAs(UnmanagedType.Struct)] out object Values);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.Struct)] object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperties([In] [MarshalAs(UnmanagedType.Struct)] object names, [In] [MarshalAs(UnmanagedType.Struct)] object Values);
        /// <summary>
        /// This IsEqual takes an IPropertySet, and the one further down takes an IClone; the
        /// compiler chooses by the argument's static type, so an argument typed as both needs a
        /// cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProperty([In] [MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);
        /// <summary>
        /// The interface ID is passed by reference, that is, as a pointer to the GUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
    }
}

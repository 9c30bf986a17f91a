/*
 * Declares managed wrappers for five COM enumerator classes, each bound by its GUID to a
 * registered COM class so that creating one goes through COM instead of managed code. Every method
 * is an extern runtime stub, and the CLR forwards each call to the underlying COM object through
 * the interface the class implements. Callers walk a sequence with the Reset and Next pair: Reset
 * rewinds it and Next hands back the following item.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{

    /// <summary>
    /// ComImport plus Guid makes constructing this class create the COM object with that class ID,
    /// and ClassInterfaceType.None generates no class interface, so members are reached through
    /// IEnumDimensionStyle.
    /// </summary>
    [ComImport]
    [Guid("C6873E8D-9007-4223-8F05-7E77622A07A6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumDimensionStyleClass : EnumDimensionStyle, IEnumDimensionStyle
    {
        /// <summary>
        /// InternalCall with the Runtime code type leaves no managed body here, because the runtime
        /// supplies the call into the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        /// <summary>
        /// Marshalling as Interface means the returned COM pointer arrives wrapped as an
        /// IDimensionStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDimensionStyle Next();
    }

    [ComImport]
    [Guid("8A00BC75-4428-403D-8BE3-0288B3A324E8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumEIDInfoClass : EnumEIDInfo, IEnumEIDInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEIDInfo Next();
    }

    [ComImport]
    [Guid("0ED03264-CFED-4BCE-9F7F-30830A020394")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumGxViewClass : EnumGxView, IEnumGxView
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGxView Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }

    [ComImport]
    [Guid("20EC6EC3-8028-4C92-94C3-B0FC298D46A8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumModifiedClassInfoClass : EnumModifiedClassInfo, IEnumModifiedClassInfo
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IModifiedClassInfo Next();
    }

    /// <summary>
    /// Only this class carries FCanCreate from its type library, which marks it as a class that
    /// clients may create directly.
    /// </summary>
    [ComImport]
    [Guid("AC0E982A-91CB-11D1-8813-080009EC732A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class EnumStyleGalleryItemClass : EnumStyleGalleryItem, IEnumStyleGalleryItem
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStyleGalleryItem Next();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Reset();
    }

}

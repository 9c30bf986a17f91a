/*
 * Binds a creatable COM class to .NET across three interface versions, with every member an extern
 * call into the native object. Add and AddFeature take objects, or features with symbols, while
 * Invalidate and InvalidateEx take a screen cache number and InvalidateEx also takes a symbol size
 * in points. The public members serve class-typed callers, and IInvalidArea2 and IInvalidArea3
 * each get explicit copies, which are also the only way to reach Display.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport()]
    [Guid("A802BA72-D947-11D1-8484-0000F875B9C6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class InvalidAreaClass : InvalidArea, IInvalidArea, IInvalidArea2, IInvalidArea3 {
        
        /// <summary>
        /// thing is marshalled as IUnknown, so any COM-visible object can be passed, not only one
        /// particular interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object thing);
        
        /// <summary>
        /// screenCache is a 16-bit short, so an int value must be cast before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Invalidate([System.Runtime.InteropServices.In()] short screenCache);
        
        /// <summary>
        /// Display has both a getter and a setter but only as explicit IInvalidArea2 and
        /// IInvalidArea3 members, so a cast to one of those interfaces is needed to read or set it.
        /// </summary>
        extern IScreenDisplay IInvalidArea2.Display {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// These explicit Add and Invalidate members bind IInvalidArea2's slots separately from the
        /// public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IInvalidArea2.Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object thing);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IInvalidArea2.Invalidate([System.Runtime.InteropServices.In()] short screenCache);
        
        /// <summary>
        /// AddFeature takes a feature and a symbol together, both marshalled as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddFeature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeature Feature, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISymbol Symbol);
        
        extern IScreenDisplay IInvalidArea3.Display {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// IInvalidArea3 repeats Add, Invalidate and AddFeature explicitly, so calls through an
        /// IInvalidArea3 reference reach these members, not the public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IInvalidArea3.Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object thing);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IInvalidArea3.Invalidate([System.Runtime.InteropServices.In()] short screenCache);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IInvalidArea3.AddFeature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IFeature Feature, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISymbol Symbol);
        
        /// <summary>
        /// No explicit copy exists, so any listed interface that declares InvalidateEx maps to this
        /// public member; symSizePoints is a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InvalidateEx([System.Runtime.InteropServices.In()] short screenCache, [System.Runtime.InteropServices.In()] double symSizePoints);
    }
}

/*
 * Wraps a COM object in a managed class whose three property calls have no managed bodies. The
 * runtime forwards each call, marshaling names and values as BSTR strings and the added property
 * as an interface pointer.
 */
namespace ESRI.ArcObjects.Core
{

    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using stdole;


    /// <summary>
    /// With ComImport, new AVObjectClass() creates the COM object whose class id is this Guid.
    /// </summary>
    [Guid("049EADD2-DD95-11D3-9FD4-00C04F6BC78E")]
    [TypeLibType(((short)(2)))]
    [ClassInterface(((short)(0)))]
    [ComImport()]
    public class AVObjectClass : 
        AVObject, 
        IAVObject
    {

        #region IAVObject Implementation
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddProperty([In()] [MarshalAs(UnmanagedType.Interface)] IProperty prop);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string QueryPropertyValue([In()] [MarshalAs(UnmanagedType.BStr)] string PropertyName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearProperties();
        #endregion IAVObject Implementation
    }
}

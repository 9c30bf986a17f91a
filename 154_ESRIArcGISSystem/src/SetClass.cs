/*
 * Wraps a COM set of object references with add, remove, clear, membership test, count and
 * iteration; each call is forwarded to the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.esriSystem
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("33848E03-983B-11D1-8463-0000F875B9C6")]
    [TypeLibType(2)]
    [ComImport]
    public class SetClass : Set, 
        ISet
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Add([In][MarshalAs(UnmanagedType.IUnknown)] object unk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Remove([In][MarshalAs(UnmanagedType.IUnknown)] object unk);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Find([In][MarshalAs(UnmanagedType.IUnknown)] object unk);
        /// <summary>
        /// Next and Reset take no arguments, so the iteration position lives inside the COM object
        /// and is shared by all code holding this instance; call Reset before starting a fresh
        /// pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public extern virtual object Next();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Reset();
        public extern virtual int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}

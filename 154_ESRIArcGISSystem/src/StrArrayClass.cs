// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.esriSystem
{
    /// <summary>
    /// Native string list. get_Element and set_Element are the accessor pair of an indexed Element
    /// property, written as methods because C# has no named indexed properties.
    /// </summary>
    [ComImport, Guid("E55DD634-71F4-4620-8F7F-6FC943CC9666"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StrArrayClass : StrArray, IStringArray
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Element([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Element([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Insert([In] int Index, [In, MarshalAs(UnmanagedType.BStr)] string Element);
        /// <summary>
        /// Insert, Remove and the element accessors take a position, and Count gives the bound. No
        /// managed code checks Index, so an out-of-range value is reported only by the native
        /// object, as a failure HRESULT that interop raises as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
    }
}

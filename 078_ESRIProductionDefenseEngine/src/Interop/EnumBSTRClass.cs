// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.Production.Defense.Engine.Interop
{
    /// <summary>
    /// No class interface is generated, and FCanCreate marks it creatable. Because EnumBSTR names
    /// this class as its CoClass, new EnumBSTR() creates this object.
    /// </summary>
    [ComImport, Guid("B0542E92-13E8-4D22-8677-56D57D87586F"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class EnumBSTRClass : EnumBSTR, IBStringArray
    {
        /// <summary>
        /// InternalCall with extern: there is no managed body, and the runtime forwards the call to
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddString([In, MarshalAs(UnmanagedType.BStr)] string bstr);
    }
}

// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Exposes one boolean value of a COM object through an IUnknown-based vtable.
    /// </summary>
    [ComImport, Guid("18A86927-DF4E-4CB4-8C9A-F7C01C748D31"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPBoolean
    {
        /// <summary>
        /// The getter takes the first slot after IUnknown and the setter the next; the bool crosses
        /// as a VARIANT_BOOL.
        /// </summary>
        bool Value { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}

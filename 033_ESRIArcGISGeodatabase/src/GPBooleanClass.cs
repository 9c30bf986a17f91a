// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// COM-creatable boolean value that answers through both the generic value interface and the
    /// boolean one; every member is an InternalCall extern, so text conversion and emptiness checks
    /// happen in the native object.
    /// </summary>
    [ComImport, Guid("60F7C795-BD7F-4272-9D36-AC5A8833CF6B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GPBooleanClass : GPBoolean, IGPValue, IGPBoolean
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmpty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Empty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAsText();
        /// <summary>
        /// Reports the outcome of parsing as an IGPMessage object rather than a bool, so callers
        /// inspect the returned message.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);
        /// <summary>
        /// Typed access to the same value that GetAsText and SetAsText handle as a BSTR string.
        /// </summary>
        public virtual extern bool Value { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
